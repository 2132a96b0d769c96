/*
 * Data-comparison options page that reports PgSqlDataComparison as its OptionsId and takes
 * everything else from its base page.
 */
using Devart.DbForge.Compare.PostgreSql;
using Devart.DbForge.Wizards;
using Devart.Shell;
using Devart.Shell.UI;

namespace Devart.DbForge.Compare.Wizards.PostgreSql
{
	public class PgSqlDataComparisonOptionsPage : DataComparisonOptionsPage
	{
		protected override string OptionsId
		{
			get
			{
				return "PgSqlDataComparison";
			}
		}

		public PgSqlDataComparisonOptionsPage(IWizard wizard) : base(wizard)
		{
		}
	}
}
