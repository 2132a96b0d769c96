/*
 * PostgreSQL variant of the comparison command-line editor builder; it passes construction
 * straight to the base and changes only how report attributes are built.
 */
using Devart.DbForge.Compare.ConsoleMode;
using Devart.DbForge.UI.CommadLineSettingsEditor.ViewModels;
using Devart.Shell;

namespace Devart.DbForge.Compare.CommadLineSettingsEditor
{
    public class PgSqlComparisonCmdEditorBuilder : ComparisonCmdEditorBuilder
    {
        public PgSqlComparisonCmdEditorBuilder(IIocContainer container, CompareCommandLineParameters parameters)
            : base(container, parameters) { }

        protected override CmdAttributeViewModel BuildReportAttributes()
        {
            var parent = GetAttributeViewModel("report", null, true, true);
            // The only child, reportformat, nests under report: it gets report as its parent
            // argument and is also added to it.
            parent.Add(GetAttributeViewModel("reportformat", parent, false, false));
            return parent;
        }
    }
}
