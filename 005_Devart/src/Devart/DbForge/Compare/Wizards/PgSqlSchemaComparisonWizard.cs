/*
 * Schema-comparison wizard for PostgreSQL. It supports navigation and offers saving to a command
 * line only when the SchemaComparerCmd feature is available. Its minimal size is widened when the
 * system uses large fonts or the shell culture is Russian. On top of the base connection check, it
 * rejects a source and target that share the same connection.
 */
using Devart.DbForge.Compare.PostgreSql;
using Devart.DbForge.Synchronization.Schema;
using Devart.Shell;
using Devart.Shell.Common.Utils;
using Devart.Shell.UI;
using System;
using System.Drawing;

namespace Devart.DbForge.Compare.Wizards
{
	public class PgSqlSchemaComparisonWizard : SchemaComparisonWizard
	{
		public override bool IsNavigationSupported
		{
			get
			{
				return true;
			}
		}

		protected override bool AllowSaveToCommandLine
		{
			get
			{
				return ServiceManager.Features.IsAvailable("SchemaComparerCmd");
			}
		}

		public PgSqlSchemaComparisonWizard(IIocContainer container) : base(container)
		{
			// Computed once, at construction, from the system font setting and the shell culture.
			base.MinimalSizeCorrection = this.GetMinimalSizeCorrection();
		}

		protected override void RegisterPages()
		{
		}

		protected override bool IsPageValid(string pageId)
		{
			return base.IsPageValid(pageId);
		}

		protected override bool CheckConnectionsValid()
		{
			if (!base.CheckConnectionsValid())
			{
				return false;
			}
			DatabaseMetadataProvider sourceMetadataProvider = base.SchemaComparison.SourceProvider as DatabaseMetadataProvider;
			DatabaseMetadataProvider targetMetadataProvider = base.SchemaComparison.TargetProvider as DatabaseMetadataProvider;
			// Valid when either provider is not a DatabaseMetadataProvider, so the same-connection
			// check cannot apply, or when the two providers use different connections; a
			// connection compared with itself fails the check.
			return sourceMetadataProvider == null || targetMetadataProvider == null || !sourceMetadataProvider.IsSameConnection(targetMetadataProvider.ConnectionSupport);
		}

		private Point GetMinimalSizeCorrection()
		{
			// Either case adds 50 to X and leaves Y at 0; otherwise there is no correction.
			// Example: a shell culture of ru-RU has TwoLetterISOLanguageName "ru", which gives
			// Point(50, 0).
			if (WinUtils.SystemHasLargeFonts)
			{
				return new Point(50, 0);
			}
			if (string.Equals(ServiceManager.Shell.Culture.TwoLetterISOLanguageName, "ru", StringComparison.InvariantCultureIgnoreCase))
			{
				return new Point(50, 0);
			}
			return new Point(0, 0);
		}
	}
}
