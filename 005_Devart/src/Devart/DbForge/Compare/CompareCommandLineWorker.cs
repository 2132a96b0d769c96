using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Devart.Shell;
using Devart.Shell.Common.OptionGroup;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// Runs a compare verb: builds both sides from /source and /target, resolves the comparison from the compare
    /// container, applies the option switches, compares, writes the console log (and /log file), the /report file and
    /// the /sync script or synchronizes the target directly; the exit code says whether differences were found.
    /// </summary>
    public class CompareCommandLineWorker
    {
        protected readonly IIocContainer factory;
        protected readonly CompareCommandLineProvider provider;
        protected ComparisonType comparisonType;
        private readonly List<string> log = new List<string>();

        public CompareCommandLineWorker(IIocContainer container, CompareCommandLineProvider provider)
        {
            factory = container;
            this.provider = provider;
        }

        protected ReportBuilder ReportBuilder { get; } = new ReportBuilder();

        private void Write(string text)
        {
            log.Add(text);
            provider.Output?.WriteMessage(text);
        }

        private static ICommandLineOption Find(IEnumerable<ICommandLineOption> options, string name)
        {
            return options.FirstOrDefault(o => string.Equals(o.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public int Run(ICommandLine commandLine)
        {
            comparisonType = CompareCommandLineProvider.GetComparisonType(commandLine.Argument);
            IList<ICommandLineOption> switches = commandLine.Options;
            string logFile = (Find(switches, "log") ?? Find(switches, "logfile"))?.Value;
            try
            {
                return Compare(switches);
            }
            finally
            {
                if (!string.IsNullOrEmpty(logFile))
                    File.WriteAllLines(logFile, log);
            }
        }

        private int Compare(IList<ICommandLineOption> switches)
        {
            var known = new HashSet<string>(new[]
            {
                "source", "target", "sourcetype", "targettype", "report", "export", "reportformat", "exportformat", "reportmode", "exportmode",
                "sync", "log", "logfile", "mapping", "mappings", "autoclose"
            }, StringComparer.OrdinalIgnoreCase);
            CheckStorageType(Find(switches, "sourcetype"));
            CheckStorageType(Find(switches, "targettype"));
            IMetadataProvider source = provider.CreateMetadataProvider("source", Find(switches, "source")?.Value);
            IMetadataProvider target = provider.CreateMetadataProvider("target", Find(switches, "target")?.Value);

            IOptionGroup comparisonOptions = provider.GetOptions(comparisonType, true);
            IOptionGroup synchronizationOptions = provider.GetOptions(comparisonType, false);
            CompareCommandLineArguments arguments = provider.Arguments;
            var comparisonSwitches = new Dictionary<string, ICommandLineOption>(StringComparer.Ordinal);
            var synchronizationSwitches = new Dictionary<string, ICommandLineOption>(StringComparer.Ordinal);
            OptionInfo[] comparisonInfos = OptionGroupInfo.FromType(comparisonOptions.GetType()).Options;
            OptionInfo[] synchronizationInfos = OptionGroupInfo.FromType(synchronizationOptions.GetType()).Options;
            foreach (ICommandLineOption option in switches)
            {
                if (known.Contains(option.Name))
                    continue;
                string name = arguments.FindOption(option.Name, comparisonInfos.Where(i => provider.IsOptionAvailable(i.Name, false)).Select(i => i.Name));
                if (name != null)
                {
                    comparisonSwitches[name] = option;
                    continue;
                }
                name = arguments.FindOption(option.Name, synchronizationInfos.Where(i => provider.IsOptionAvailable(i.Name, true)).Select(i => i.Name));
                if (name == null)
                    throw new CommandLineUsageException(string.Format(CompareSR.CmdLineUnknownOption, option.Name));
                synchronizationSwitches[name] = option;
            }
            foreach (OptionInfo info in comparisonInfos)
                if (comparisonSwitches.TryGetValue(info.Name, out ICommandLineOption option))
                    SetOptionValue(comparisonOptions, info, option);

            ICommandLineOption syncSwitch = Find(switches, "sync");
            if (syncSwitch == null)
                AnalyzeSynchronizationArguments(synchronizationSwitches);
            else
                foreach (OptionInfo info in synchronizationInfos)
                    if (synchronizationSwitches.TryGetValue(info.Name, out ICommandLineOption option))
                        SetOptionValue(synchronizationOptions, info, option);

            var reportOptions = new ComparisonReportOptionGroup
            {
                FileName = (Find(switches, "report") ?? Find(switches, "export"))?.Value,
                ReportType = ParseReportType((Find(switches, "reportformat") ?? Find(switches, "exportformat"))?.Value),
                DifferentOnly = string.Equals((Find(switches, "reportmode") ?? Find(switches, "exportmode"))?.Value, "Different", StringComparison.OrdinalIgnoreCase)
            };

            IStorageComparison comparison = comparisonType == ComparisonType.Schema
                ? (IStorageComparison)factory.Resolve<ISchemaComparison>()
                : factory.Resolve<IDataComparison>();
            comparison.Options = comparisonOptions;
            comparison.SourceProvider = source;
            comparison.TargetProvider = target;
            if (!comparison.CheckProperties())
                throw new CommandLineUsageException(CompareSR.CmdLineSameConnection);
            ApplySchemaMapping(comparison, Find(switches, "mappings")?.Value, Find(switches, "mapping")?.Value);

            if (source is DatabaseMetadataProvider sourceDatabase)
                AddConnectionInfo(sourceDatabase, "  ", true);
            if (target is DatabaseMetadataProvider targetDatabase)
                AddConnectionInfo(targetDatabase, "  ", false);
            foreach (string line in ReportBuilder.GetLines("MainHeader"))
                Write(line);
            foreach (string line in ReportBuilder.GetLines("Error"))
            {
                log.Add(line);
                provider.Output?.WriteWarning(line);
            }

            Write(string.Format(CultureInfo.CurrentCulture, CompareSR.CmdLineComparing, source.Name, target.Name));
            comparison.Compare();
            WriteResult(comparison);
            bool different = comparison.HasDifferences;
            Write(different ? ((IComparisonSummary)comparison).Summary : CompareSR.CmdLineIdentical);

            if (!string.IsNullOrEmpty(reportOptions.FileName))
            {
                ReportBuilder.FileName = reportOptions.FileName;
                ReportBuilder.ReportType = reportOptions.ReportType;
                GenerateComparisonReport(reportOptions, comparison);
                Write(string.Format(CultureInfo.CurrentCulture, CompareSR.CmdLineReportWritten, reportOptions.FileName));
            }

            if (syncSwitch != null && different)
            {
                bool toFile = !string.IsNullOrEmpty(syncSwitch.Value);
                synchronizationOptions.SetValue("SynchronizeType", toFile ? SynchronizeType.File : SynchronizeType.Execute);
                if (toFile)
                    synchronizationOptions.SetValue("SynchronizationFileName", syncSwitch.Value);
                IStorageSynchronization synchronization = CreateSynchronization(comparison, synchronizationOptions, source, target);
                StartSynchronize(synchronization, comparison);
                Write(toFile ? string.Format(CultureInfo.CurrentCulture, CompareSR.CmdLineScriptWritten, syncSwitch.Value) : CompareSR.CmdLineSynchronized);
            }
            source.Close();
            target.Close();
            // A direct synchronization that succeeded leaves the sides identical; a script leaves the target as it was.
            bool synchronized = different && syncSwitch != null && string.IsNullOrEmpty(syncSwitch.Value);
            return different && !synchronized ? CompareCommandLineProvider.ExitCodeDifferent : CompareCommandLineProvider.ExitCodeIdentical;
        }

        /// <summary>/sourcetype and /targettype name the kind of a side; only a live database is served.</summary>
        private static void CheckStorageType(ICommandLineOption option)
        {
            if (option != null && !string.Equals(option.Value, "database", StringComparison.OrdinalIgnoreCase))
                throw new CommandLineUsageException(string.Format(CompareSR.CmdLineInvalidOptionValue, option.Name, option.Value));
        }

        /// <summary>/mappings:"source=target,..." pairs schemas; /mapping:SelectedOnly compares only those pairs.</summary>
        private static void ApplySchemaMapping(IStorageComparison comparison, string mappings, string mapping)
        {
            var provider = comparison as ISchemaMappingProvider;
            if (provider == null || string.IsNullOrEmpty(mappings))
                return;
            foreach (string pair in mappings.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = pair.Split('=');
                if (parts.Length != 2)
                    throw new CommandLineUsageException(string.Format(CompareSR.CmdLineInvalidOptionValue, "mappings", mappings));
                provider.SchemaMapping.SetMapping(parts[0].Trim(), parts[1].Trim());
            }
            provider.SchemaMapping.SelectedOnly = string.Equals(mapping, "SelectedOnly", StringComparison.OrdinalIgnoreCase);
            if (comparison is DataComparison data)
                data.Mapper.ResetMapType = ResetMapType.Remap;
        }

        private void WriteResult(IStorageComparison comparison)
        {
            foreach (string line in ((IComparisonSummary)comparison).ObjectLines)
            {
                ReportBuilder.AddRecord("Object", line);
                Write(line);
            }
        }

        private IStorageSynchronization CreateSynchronization(IStorageComparison comparison, IOptionGroup options, IMetadataProvider source, IMetadataProvider target)
        {
            if (comparison is DataComparison data)
            {
                var synchronization = (DataSynchronization)factory.Resolve<IDataSynchronization>();
                synchronization.Initialize(data, new DataComparisonOptions { ComparisonOptions = data.Options, SynchronizationOptions = options }, source, target);
                return synchronization;
            }
            var schemaSynchronization = new SchemaSynchronization((SchemaComparison)comparison, options);
            return schemaSynchronization;
        }

        private static ReportType ParseReportType(string value)
        {
            if (string.IsNullOrEmpty(value))
                return ReportType.Html;
            foreach (ReportType type in new[] { ReportType.Html, ReportType.Csv, ReportType.Xlsx })
                if (string.Equals(type.ToString(), value, StringComparison.OrdinalIgnoreCase))
                    return type;
            throw new CommandLineUsageException(string.Format(CompareSR.CmdLineInvalidReportFormat, value));
        }

        /// <summary>The value of an option switch: yes/no (true/false, on/off, 1/0); a switch without value means yes.</summary>
        protected object GetOptionValueByArgument(ICommandLineOption commandLineOption)
        {
            string value = commandLineOption.Value;
            if (string.IsNullOrEmpty(value))
                return true;
            switch (value.Trim().ToLowerInvariant())
            {
                case "yes":
                case "true":
                case "on":
                case "1":
                    return true;
                case "no":
                case "false":
                case "off":
                case "0":
                    return false;
                default:
                    throw new CommandLineUsageException(string.Format(CompareSR.CmdLineInvalidOptionValue, commandLineOption.Name, value));
            }
        }

        /// <summary>Synchronization switches given without /sync: the subclass reports them.</summary>
        protected virtual void AnalyzeSynchronizationArguments(IDictionary<string, ICommandLineOption> options)
        {
        }

        protected virtual void SetOptionValue(IOptionGroup commandLineOptionGroup, OptionInfo optionInfo, ICommandLineOption commandLineOption)
        {
            commandLineOptionGroup.SetValue(optionInfo.MemberInfo.Name, GetOptionValueByArgument(commandLineOption));
        }

        protected virtual void StartSynchronize(IStorageSynchronization synchronization, IStorageComparison comparison)
        {
            synchronization.Synchronize();
        }

        protected virtual void GenerateComparisonReport(ComparisonReportOptionGroup reportOptions, IStorageComparison comparison)
        {
            ReportBuilder.RenderReport(null);
        }

        /// <summary>Adds the header records of a side (kind "MainHeader").</summary>
        protected virtual void AddConnectionInfo(DatabaseMetadataProvider metadataProvider, string prefix, bool isSource)
        {
            ReportBuilder.AddRecord("MainHeader", string.Format(CultureInfo.CurrentCulture, isSource ? CompareSR.CmdLineSource : CompareSR.CmdLineTarget, metadataProvider.Name));
        }
    }

    /// <summary>What a comparison tells the command line: one line per compared pair and a summary.</summary>
    public interface IComparisonSummary
    {
        IEnumerable<string> ObjectLines { get; }

        string Summary { get; }
    }
}
