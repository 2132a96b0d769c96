using System;
using System.Collections.Generic;
using System.Text;
using Devart.Shell;
using Devart.Shell.Common.OptionGroup;

using Devart.DbForge.Compare.ConsoleMode;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// Writes the command line of a comparison set up in a wizard, in the syntax CompareCommandLineProvider reads:
    /// the verb, /source and /target, each option switch, /sync and /report.
    /// </summary>
    public class CompareCommandLineGenerator
    {
        public CompareCommandLineGenerator(IIocContainer container, CompareCommandLineParameters parameters)
        {
            Container = container;
            Parameters = parameters;
        }

        protected IIocContainer Container { get; }

        public CompareCommandLineParameters Parameters { get; }

        /// <summary>Whether an option goes into the command line (by default: when it differs from its default).</summary>
        protected virtual bool NeedToAppendOption(ComparisonType comparisonType, string option, IOptionGroup options, IServerInformation serverInformation)
        {
            IOptionGroup defaults = options == Parameters.SynchronizationOptions ? Parameters.DefaultSynchronizationOptions : Parameters.DefaultComparisonOptions;
            return defaults == null || !defaults.IsOptionSupported(option) || !Equals(defaults.GetValue(option), options.GetValue(option));
        }

        private static string Quote(string value) => "\"" + value + "\"";

        private static string SideValue(IMetadataProvider provider)
        {
            var database = provider as DatabaseMetadataProvider;
            return database?.ConnectionSupport != null ? "connection:" + database.ConnectionSupport.ConnectionString : provider?.Name;
        }

        public string Generate()
        {
            var text = new StringBuilder(Parameters.ComparisonType == ComparisonType.Schema ? "/schemacompare" : "/datacompare");
            var arguments = Container.Resolve<CompareCommandLineArguments>();
            IServerInformation serverInformation = (Parameters.TargetProvider as DatabaseMetadataProvider)?.ConnectionSupport?.ServerInformation;
            if (Parameters.SourceProvider != null)
                text.Append(" /source:").Append(Quote(SideValue(Parameters.SourceProvider)));
            if (Parameters.TargetProvider != null)
                text.Append(" /target:").Append(Quote(SideValue(Parameters.TargetProvider)));
            foreach (IOptionGroup group in new[] { Parameters.ComparisonOptions, Parameters.SynchronizationOptions })
            {
                if (group == null || (group == Parameters.SynchronizationOptions && Parameters.SyncFile == null && Parameters.SynchronizeType != SynchronizeType.Execute))
                    continue;
                foreach (OptionInfo option in OptionGroupInfo.FromType(group.GetType()).Options)
                {
                    if (option.OptionType != typeof(bool) || !group.IsOptionSupported(option.Name) || !NeedToAppendOption(Parameters.ComparisonType, option.Name, group, serverInformation))
                        continue;
                    text.Append(" /").Append(arguments.GetShortName(option.Name) ?? option.Name).Append(':').Append((bool)group.GetValue(option.Name) ? "yes" : "no");
                }
            }
            if (Parameters.SynchronizeType == SynchronizeType.Execute)
                text.Append(" /sync");
            else if (!string.IsNullOrEmpty(Parameters.SyncFile))
                text.Append(" /sync:").Append(Quote(Parameters.SyncFile));
            ComparisonReportOptionGroup report = Parameters.ReportOptionGroup;
            if (report != null && !string.IsNullOrEmpty(report.FileName))
                text.Append(" /report:").Append(Quote(report.FileName)).Append(" /reportformat:").Append(report.ReportType.ToString().ToLowerInvariant());
            return text.ToString();
        }
    }
}
