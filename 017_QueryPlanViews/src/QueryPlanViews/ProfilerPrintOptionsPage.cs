/*
 * Adds a Print page under the PostgreSQL profiler options category. It stores its settings under
 * ProfilerPageSettings, disables the print-grid option and links the profiler print help topic.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Devart.DbForge;
using Devart.DbForge.Diagramming;
using Devart.DbForge.Utils;
using Devart.Shell;

namespace QueryPlanViews
{
	[OptionPageCategory("PostgreSqlProfiler", Name = "OptionsForm_Profiler", Resource = typeof(CommonServicesSR), Order = 180)]
	[OptionPageAttribute(Id = "Print", Name = "PrintOptions", Resource = typeof(DiagrammingSR), Category = "PostgreSqlProfiler", Feature = "QueryProfilerModule")]
	internal class ProfilerPrintOptionsPage : OptionsPagePrint
	{
		public ProfilerPrintOptionsPage() : base("ProfilerPageSettings")
		{
			this.optionsControl.DisablePrintGrid();
		}

		public override string HelpKeyword => DbHelpKeywords.OptionsProfilerPrint;
	}
}
