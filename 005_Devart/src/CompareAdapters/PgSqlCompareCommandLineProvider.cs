/*
 * Supplies the PostgreSQL-specific pieces of a command-line compare run on top of the generic
 * compare provider, taking its container from the PostgreSQL provider's comparison service. It
 * trims mask options from the help, picks PostgreSQL option groups and samples, and creates the
 * PostgreSQL worker. Connection arguments flow both ways: a supplied connection string is split
 * into server, port, user, database and password, and when only those parts are given, a
 * connection string is built from them before a metadata provider is created. Port is the one
 * connection parameter validated here; all others go to the base class.
 */
using System;
using System.Collections.Generic;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.Compare;
using Devart.DbForge.Compare.PostgreSql;
using Devart.Shell;

namespace CompareAdapters
{
    internal abstract class PgSqlCompareCommandLineProvider : CompareCommandLineProvider
    {
        /// <summary>
        /// The container is resolved at construction, so the PostgreSQL provider container and its
        /// comparison service must already be available when any derived provider is created.
        /// </summary>
        public PgSqlCompareCommandLineProvider() : base(ServiceManager.GetContainer(Constants.PgSqlProviderId).Resolve<IComparisonService>().Container)
        {
        }
        
        public override IDictionary<string, string> GetOptionsDescription(string command, CommandLineOutputFormatType outputFormat)
        {
            // Starts from the generic option help and removes the column and object mask options,
            // so they do not appear in the help for this provider.
            IDictionary<string, string> result = base.GetOptionsDescription(command, outputFormat);
            
            result.Remove("micolmask");
            result.Remove("micolmask");
            result.Remove("miobjmask");
            result.Remove("meobjmask");
            
            return result;
        }
        
        public override string GetSamples(string command, string outputFormat, CommandLineOutputFormatType format)
        {
            // Data-compare examples are shown only when the feature is enabled, the command is
            // datacompare and no output format was requested; every other case falls back to the
            // base samples.
            if (ServiceManager.Features.IsAvailable("DataComparer") && command == "datacompare" && string.IsNullOrEmpty(outputFormat))
            {
                return Devart.DbForge.PostgreSql.PgSqlCompareSR.CmdLineDataCompareExamples;
            }
            return base.GetSamples(command, outputFormat, format);
        }

        protected override CompareCommandLineWorker CreateCompareCommandLineWorker()
        {
            return new PgSqlCompareCommandLineWorker(Container, this);
        }
        
        public override bool IsOptionAvailable(string option, bool isWriter)
        {
            // BackupDatabase is reported unavailable for both readers and writers; every other
            // option follows the base rules.
            if (option == "BackupDatabase")
            {
                return false;
            }
            return base.IsOptionAvailable(option, isWriter);
        }

        public override IOptionGroup GetSchemaComparisonOptions(bool isRead)
        {
            // A read request gets the comparison option group; otherwise the synchronization group
            // is returned.
            if (isRead)
            {
                return new PgSqlSchemaComparisonOptionGroup();
            }
            return new PgSqlSchemaSynchronizationOptionGroup();
        }

        public override IOptionGroup GetDataComparisonOptions(bool isRead)
        {
            // Without the DataComparer feature, the base option group is used instead of the
            // PostgreSQL ones.
            if (ServiceManager.Features.IsAvailable("DataComparer"))
            {
                if (isRead)
                {
                    return new PgSqlDataComparisonOptionGroup();
                }
                return new PgSqlDataSynchronizationOptionGroup();
            }
            return base.GetDataComparisonOptions(isRead);
        }

        protected override IMetadataProvider GetProviderByArguments(ProviderAttributes argValues)
        {
            // Only PostgreSQL storage gets a metadata provider; any other storage type yields
            // null.
            if (argValues.ProviderType == StorageTypes.PgSql)
            {
                PostgreSqlProviderAttributes attributes = argValues as PostgreSqlProviderAttributes;
                // When no connection string was given, one is built from the separate parts.
                // attributes and argValues refer to the same object, so the string assigned below
                // is the one looked up afterwards.
                if (string.IsNullOrEmpty(argValues.Connection))
                {
                    PgSqlConnectionStringBuilder builder = new PgSqlConnectionStringBuilder();
                    builder.Host = attributes.Server;
                    builder.Port = attributes.Port;
                    builder.UserId = attributes.User;
                    builder.Database = attributes.Database;
                    builder.Password = attributes.Password;
                    builder.ConnectionTimeout = 120;
                    attributes.Connection = builder.ToString();
                }
                // A registered connection with the same string is reused for its connection
                // support. If none matches, a new DataConnectionSupport object is created from the
                // PostgreSQL provider factory and given the connection string.
                IDataConnection connection = ServiceManager.GetService<IDataConnectionService>().FindConnection(Constants.PgSqlProviderId, argValues.Connection, string.Empty);
                IDataConnectionSupport connectionSupport = null;
                if (connection == null)
                {
                    connectionSupport = (IDataConnectionSupport) ((IFactory) ServiceManager.GetService<IDatabaseProviderService>()[Constants.PgSqlProviderId]).CreateObject("DataConnectionSupport");
                    connectionSupport.ConnectionString = argValues.Connection;
                }
                else
                {
                    connectionSupport = connection.ConnectionSupport;
                }
                return new PgSqlDatabaseMetadataProvider(argValues.Database, connectionSupport);
            }
            return null;
        }

        /// <summary>
        /// Creates the attribute subtype that carries Port, which the casts in the other overrides
        /// of this class depend on.
        /// </summary>
        protected override ProviderAttributes CreateProviderAttributes(StorageTypes providerType)
        {
            return new PostgreSqlProviderAttributes(providerType);
        }
        
        protected override void ValidateConnectionParameter(string parameterName, string parameterValue, ref ProviderAttributes providerAttributes, string database, string connectionParameter)
        {
            PostgreSqlProviderAttributes attributes = providerAttributes as PostgreSqlProviderAttributes;
            // The port name is matched case-insensitively. An empty value or a non-integer such as
            // "abc" raises a usage error, while a value such as "5432" is stored and the base
            // validation is skipped.
            if (string.Equals(parameterName, "port", StringComparison.OrdinalIgnoreCase))
            {
                if (string.IsNullOrEmpty(parameterValue))
                {
                    throw new CommandLineUsageException(string.Format(CompareSR.CmdLineEmptyParameter, parameterName, database));
                }
                int port;
                if (!int.TryParse(parameterValue, out port))
                {
                    throw new CommandLineUsageException(string.Format(CompareSR.CmdLineInvalidArgumentParameter, database, parameterName, connectionParameter));
                }
                attributes.Port = port;
                return;
            }
            base.ValidateConnectionParameter(parameterName, parameterValue, ref providerAttributes, database, connectionParameter);
        }
        
        protected override void UpdateProviderAttributesFromConnectionString(ref ProviderAttributes argValues)
        {
            // Nothing is overwritten when there is no connection string or when the attributes are
            // not the PostgreSQL subtype.
            if (string.IsNullOrEmpty(argValues.Connection))
            {
                return;
            }
            PostgreSqlProviderAttributes attributes = argValues as PostgreSqlProviderAttributes;
            if (attributes == null)
            {
                return;
            }
            PgSqlConnectionStringBuilder builder;
            // If the builder rejects the connection string, the error is rethrown as an
            // ArgumentException carrying that string and the original message, with the original
            // exception as the inner exception.
            try
            {
                builder = new PgSqlConnectionStringBuilder(attributes.Connection);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(string.Format(DbErrorsRes.InvalidConnectionString, attributes.Connection, ex.Message), ex);
            }
            // Every part is taken from the parsed string, replacing any values set from separate
            // arguments.
            attributes.Database = builder.Database;
            attributes.Server = builder.Host;
            attributes.Port = builder.Port;
            attributes.User = builder.UserId;
            attributes.Password = builder.Password;
        }
    }
}
