/*
 * Data-comparison wizard controller for PostgreSQL that builds command-line editors with
 * PgSqlComparisonCmdEditorBuilder and also counts a change of IgnoreSerialColumns as a
 * mapping-options change.
 */
using Devart.DbForge.Compare.CommadLineSettingsEditor;
using Devart.DbForge.Compare.ConsoleMode;
using Devart.DbForge.Compare.PostgreSql;
using Devart.Shell;

namespace Devart.DbForge.Compare.Wizards.PostgreSql
{
	public class PgSqlDataComparisonWizardController : DataComparisonWizardController
	{
		public PgSqlDataComparisonWizardController(IIocContainer container) : base(container)
		{
		}

		protected override ComparisonCmdEditorBuilder CreateCmdEditorBuilder(IIocContainer container, CompareCommandLineParameters parameters)
		{
			return new PgSqlComparisonCmdEditorBuilder(container, parameters);
		}

		protected override bool HasMappingOptionsChanges(DataComparison dataComparison, IOptionGroup options1, IOptionGroup options2)
		{
			// Short-circuits: the IgnoreSerialColumns bool is compared between the two option
			// groups only when the base check finds no mapping change.
			return base.HasMappingOptionsChanges(dataComparison, options1, options2) || DataComparisonWizardController.OptionIsChanged<bool>("IgnoreSerialColumns", options1, options2);
		}
	}
}
