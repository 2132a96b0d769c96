using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Devart.DbForge.Compare.ConsoleMode.Description;
using Devart.Shell;
using Devart.Shell.Common.OptionGroup;
using Devart.Shell.Core.CommandLine;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// Base of the compare verbs ("datacompare", "schemacompare"). Switches: /source and /target
    /// ("host=...;port=...;user=...;password=...;database=..." or "connection:&lt;connection string&gt;"), /report:&lt;file&gt;,
    /// /reportformat:html|csv|xlsx, /sync[:&lt;script file&gt;] (without a file the target is synchronized directly),
    /// /log:&lt;file&gt;, and the comparison and synchronization options by their short or member names (/name:yes|no).
    /// </summary>
    public abstract class CompareCommandLineProvider : ICommandLineProvider
    {
        public const int ExitCodeIdentical = 0;
        public const int ExitCodeError = 1;
        public const int ExitCodeUsage = 10;
        public const int ExitCodeDifferent = 100;

        private DescriptionProvider descriptionProvider;

        protected CompareCommandLineProvider(IIocContainer container)
        {
            Container = container;
        }

        public IIocContainer Container { get; }

        public IOutput Output { get; private set; }

        public abstract string OperationDescription { get; }

        protected DescriptionProvider DescriptionProvider => descriptionProvider ?? (descriptionProvider = Container.Resolve<DescriptionProvider>(this));

        public CompareCommandLineArguments Arguments => Container.Resolve<CompareCommandLineArguments>();

        public void Initialize(IOutput output)
        {
            Output = output;
        }

        public virtual int DoWork(ICommandLine commandLine)
        {
            return CreateCompareCommandLineWorker().Run(commandLine);
        }

        public void CancelAsync()
        {
        }

        protected virtual CompareCommandLineWorker CreateCompareCommandLineWorker()
        {
            return new CompareCommandLineWorker(Container, this);
        }

        public virtual IDictionary<string, string> GetArgumentsDescription()
        {
            return DescriptionProvider.GetArgumentsDescription();
        }

        public virtual IDictionary<string, string> GetOptionsDescription(string command, CommandLineOutputFormatType outputFormat)
        {
            var result = new Dictionary<string, string>(StringComparer.Ordinal);
            string connection = DescriptionProvider.SourceTargetValueDescription;
            result["source"] = string.Format(CultureInfo.CurrentCulture, CompareSR.CmdLineDescSource, connection);
            result["target"] = string.Format(CultureInfo.CurrentCulture, CompareSR.CmdLineDescTarget, connection);
            result["report"] = CompareSR.CmdLineDescReport;
            result["reportformat"] = CompareSR.CmdLineDescReportFormat;
            result["sync"] = CompareSR.CmdLineDescSync;
            result["log"] = CompareSR.CmdLineDescLog;
            result["mappings"] = CompareSR.CmdLineDescMappings;
            ComparisonType type = GetComparisonType(command);
            CompareCommandLineArguments arguments = Arguments;
            foreach (bool isWriter in new[] { false, true })
            {
                IOptionGroup group = GetOptions(type, !isWriter);
                if (group == null)
                    continue;
                foreach (OptionInfo option in OptionGroupInfo.FromType(group.GetType()).Options)
                {
                    string name = option.MemberInfo.Name;
                    if (option.OptionType != typeof(bool) || !group.IsOptionSupported(name) || !IsOptionAvailable(name, isWriter))
                        continue;
                    result[arguments.GetShortName(name) ?? name] = name + ": " + CompareSR.CmdLineDescOption;
                }
            }
            return result;
        }

        public virtual string GetSamples(string command, string outputFormat, CommandLineOutputFormatType format)
        {
            return DescriptionProvider.GetSamples(command, outputFormat, format);
        }

        public virtual List<ExitCodeInfo> GetExitCodes()
        {
            return new List<ExitCodeInfo>
            {
                new ExitCodeInfo(ExitCodeIdentical, CompareSR.ExitCodeIdentical),
                new ExitCodeInfo(ExitCodeDifferent, CompareSR.ExitCodeDifferent),
                new ExitCodeInfo(ExitCodeError, CompareSR.ExitCodeError),
                new ExitCodeInfo(ExitCodeUsage, CompareSR.ExitCodeUsage)
            };
        }

        public static ComparisonType GetComparisonType(string command)
        {
            return string.Equals(command, "schemacompare", StringComparison.OrdinalIgnoreCase) ? ComparisonType.Schema : ComparisonType.Data;
        }

        /// <summary>The comparison (isRead) or synchronization option group of the comparison type.</summary>
        public IOptionGroup GetOptions(ComparisonType type, bool isRead)
        {
            return type == ComparisonType.Schema ? GetSchemaComparisonOptions(isRead) : GetDataComparisonOptions(isRead);
        }

        public virtual bool IsOptionAvailable(string option, bool isWriter)
        {
            return true;
        }

        public virtual IOptionGroup GetSchemaComparisonOptions(bool isRead)
        {
            return isRead ? (IOptionGroup)new SchemaComparisonOptionGroup() : new SchemaSynchronizationOptionGroup();
        }

        public virtual IOptionGroup GetDataComparisonOptions(bool isRead)
        {
            return isRead ? (IOptionGroup)new DataComparisonOptionGroup() : new DataSynchronizationOptionGroup();
        }

        protected abstract IMetadataProvider GetProviderByArguments(ProviderAttributes argValues);

        protected virtual ProviderAttributes CreateProviderAttributes(StorageTypes providerType)
        {
            return new ProviderAttributes(providerType);
        }

        protected virtual void ValidateConnectionParameter(string parameterName, string parameterValue, ref ProviderAttributes providerAttributes, string database, string connectionParameter)
        {
            switch (parameterName.ToLowerInvariant())
            {
                case "host":
                case "server":
                    if (string.IsNullOrEmpty(parameterValue))
                        throw new CommandLineUsageException(string.Format(CompareSR.CmdLineEmptyParameter, parameterName, database));
                    providerAttributes.Server = parameterValue;
                    break;
                case "user":
                case "user id":
                case "userid":
                    providerAttributes.User = parameterValue;
                    break;
                case "password":
                    providerAttributes.Password = parameterValue;
                    break;
                case "database":
                    if (string.IsNullOrEmpty(parameterValue))
                        throw new CommandLineUsageException(string.Format(CompareSR.CmdLineEmptyParameter, parameterName, database));
                    providerAttributes.Database = parameterValue;
                    break;
                default:
                    throw new CommandLineUsageException(string.Format(CompareSR.CmdLineUnknownParameter, parameterName, database));
            }
        }

        protected virtual void UpdateProviderAttributesFromConnectionString(ref ProviderAttributes argValues)
        {
        }

        /// <summary>
        /// The side named by the switch (source or target): "connection:&lt;connection string&gt;", or name=value parameters
        /// separated by ';'. A missing switch is a usage error, as is a side no provider serves.
        /// </summary>
        public IMetadataProvider CreateMetadataProvider(string switchName, string value)
        {
            if (value == null)
                throw new CommandLineUsageException(string.Format(CompareSR.CmdLineMissingArgument, switchName));
            ProviderAttributes attributes = CreateProviderAttributes(StorageTypes.Database);
            const string connectionPrefix = "connection:";
            if (value.StartsWith(connectionPrefix, StringComparison.OrdinalIgnoreCase))
            {
                attributes.Connection = value.Substring(connectionPrefix.Length).Trim().Trim('"');
                UpdateProviderAttributesFromConnectionString(ref attributes);
            }
            else
            {
                foreach (string part in value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int separator = part.IndexOf('=');
                    if (separator <= 0)
                        throw new CommandLineUsageException(string.Format(CompareSR.CmdLineInvalidArgumentParameter, switchName, part, value));
                    ValidateConnectionParameter(part.Substring(0, separator).Trim(), part.Substring(separator + 1).Trim(), ref attributes, switchName, value);
                }
            }
            IMetadataProvider provider = GetProviderByArguments(attributes);
            if (provider == null)
                throw new CommandLineUsageException(string.Format(CompareSR.CmdLineInvalidArgumentParameter, switchName, "type", value));
            return provider;
        }
    }
}
