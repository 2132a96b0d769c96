/*
 * A source and target selection form for PostgreSQL comparison that the base form can also run in
 * command-line mode. Projects and database switching are turned off. For a database destination it
 * builds a PgSqlDatabaseMetadataProvider from the destination's schema name and connection, and
 * any other storage type falls back to the base provider.
 */
using System;
using System.Windows.Forms;
using Devart.DbForge.Compare.Wizards;
using Devart.DbForge.Controls;
using Devart.DbForge;
using Devart.DbForge.Compare.PostgreSql;

namespace Devart.DbForge.Compare.CommadLineSettingsEditor
{
	public class PgSqlServerComparisonSourceTargetForm : DatabaseComparisonDestinationForm
	{
		public PgSqlServerComparisonSourceTargetForm( Devart.Shell.IIocContainer container, ComparisonType comparisonType, bool isForCommandLine )
			: base( container, comparisonType, isForCommandLine )
		{
		}

		protected override bool IsProjectsSupported
		{
			get { return false; }
		}

		protected override bool AllowChangeDatabase
		{
			get { return false; }
		}

		protected override IMetadataProvider CreateMetadataProvider( IDestination destination )
		{
				if( destination.Type != StorageTypes.Database )
					return base.CreateMetadataProvider( destination );

				// When the destination has no connection, a null connection support is passed on
				// rather than an error being raised here.
				IDataConnection conn = (IDataConnection)destination.GetProperty( DestinationProperty.Connection );
				return new PgSqlDatabaseMetadataProvider((string)destination.GetProperty( DestinationProperty.SchemaName ), conn != null ? conn.ConnectionSupport : null);
		}
	}
}
