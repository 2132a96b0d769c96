using System;
using Devart.DbForge.Compare.ConsoleMode;
using Devart.DbForge.UI.CommadLineSettingsEditor.ViewModels;
using Devart.Shell;

namespace Devart.DbForge.Compare.CommadLineSettingsEditor
{
    /// <summary>
    /// Builds the command line of the command-line editor: the comparison's switches from the provider's command-line
    /// generator, then the report switches of BuildReportAttributes.
    /// </summary>
    public class ComparisonCmdEditorBuilder
    {
        public ComparisonCmdEditorBuilder(IIocContainer container, CompareCommandLineParameters parameters)
        {
            Container = container;
            Parameters = parameters;
        }

        protected IIocContainer Container { get; }

        public CompareCommandLineParameters Parameters { get; }

        protected virtual CmdAttributeViewModel BuildReportAttributes()
        {
            return GetAttributeViewModel("report", null, true, true);
        }

        /// <summary>The switch of the name with its value from the parameters; checked when it has a value.</summary>
        protected CmdAttributeViewModel GetAttributeViewModel(string name, CmdAttributeViewModel parent, bool isEnabled, bool isRoot)
        {
            ComparisonReportOptionGroup report = Parameters.ReportOptionGroup;
            var attribute = new CmdAttributeViewModel(name, parent) { IsEnabled = isEnabled };
            switch (name)
            {
                case "report":
                    attribute.Value = report?.FileName;
                    break;
                case "reportformat":
                    attribute.Value = report?.ReportType.ToString().ToLowerInvariant();
                    break;
            }
            attribute.IsChecked = !string.IsNullOrEmpty(attribute.Value);
            return attribute;
        }

        public string GetCommandLine()
        {
            var withoutReport = new CompareCommandLineParameters
            {
                ComparisonType = Parameters.ComparisonType,
                SourceProvider = Parameters.SourceProvider,
                TargetProvider = Parameters.TargetProvider,
                DefaultComparisonOptions = Parameters.DefaultComparisonOptions,
                DefaultSynchronizationOptions = Parameters.DefaultSynchronizationOptions,
                ComparisonOptions = Parameters.ComparisonOptions,
                SynchronizationOptions = Parameters.SynchronizationOptions,
                SyncFile = Parameters.SyncFile,
                SynchronizeType = Parameters.SynchronizeType,
                CompFile = Parameters.CompFile
            };
            string text = Container.Resolve<CompareCommandLineGenerator>(withoutReport).Generate();
            return text + BuildReportAttributes().ToCommandLine();
        }
    }
}
