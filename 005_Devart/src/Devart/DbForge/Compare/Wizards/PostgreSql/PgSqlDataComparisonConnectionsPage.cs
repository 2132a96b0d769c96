/*
 * Connections page of the PostgreSQL data comparison wizard. Loading state clears the
 * source-target control's mapping-changed flag. Saving state then adds MappingData to the
 * controller's compare operations if the user changed the mapping since that load. Online-database
 * destinations get a PgSqlDatabaseMetadataProvider built from the database name and connection.
 * Other destination types and the source-target control come from the base class or from
 * PgSqlSourceTargetControl.
 */
using System;
using System.Windows.Forms;
using Devart.Shell;
using Devart.Shell.Common;
using Devart.DbForge.Controls;
using Devart.DbForge.Compare;
using Devart.DbForge.Compare.Wizards;
using Devart.DbForge.Compare.PostgreSql;

namespace Devart.DbForge.Compare.Wizards.PostgreSql
{
	/// <summary>
	/// Represents Connections page in DatabaseComparison wizard.
	/// </summary>
	public class PgSqlDataComparisonConnectionsPage : DataComparisonConnectionsPage
	{
	  /// <summary>
	  /// Initializes a new instance of the page.
	  /// </summary>
	  /// <param name="wizard">The wizard that owns the page.</param>
		public PgSqlDataComparisonConnectionsPage(IWizard wizard) : base(wizard)
    {
    }

    protected override StorageTypes SupportedTypes
    {
      // Passes the base value through unchanged; it is also handed to the source-target control.
      get { return base.SupportedTypes; }
    }

    protected override void LoadStateInternal(bool reload)
    {
      base.LoadStateInternal(reload);
      // The flag is reset after the base load, so it reflects only edits made after loading.
      SourceTargetControl.MappingChanged = false;
    }

    public override void SaveState()
    {
      base.SaveState();
      // The |= keeps the other operation flags already set on the controller.
      if (SourceTargetControl.MappingChanged)
      {
        ((DataComparisonWizard)Wizard).Controller.CompareOperations |= CompareOperationType.MappingData;
      }
    }
    
    /// <summary>
		/// Creates IMetadataProvider object to define comparison object.
		/// </summary>
    protected override IMetadataProvider CreateMetadataProvider(IDestination destination)
    {
			Tracer.WriteInfoLine("ConnectionsPage: Create metadata provider, type = {0}", destination.Type);
      if (destination.Type == StorageTypes.OnlineDatabase)
      {
        // With no data connection the provider gets null connection support rather than failing
        // here.
        IDataConnection conn = (IDataConnection)destination.GetProperty(DestinationProperty.DataConnection);
        return new PgSqlDatabaseMetadataProvider((string)destination.GetProperty(DestinationProperty.DatabaseName),
          (conn != null) ? conn.ConnectionSupport : null);
      }
			return base.CreateMetadataProvider(destination);
    }

    protected override SourceTargetControl CreateSourceTargetControl()
    {
      // The control receives the supported storage types and whether the controller lets the user
      // edit connections.
      return new PgSqlSourceTargetControl(SupportedTypes, (Wizard as DataComparisonWizard).Controller.AllowEditConnections);
    }
  }
}
