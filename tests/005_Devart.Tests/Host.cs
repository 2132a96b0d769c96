using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Devart.DbForge;
using Devart.DbForge.Compare.PostgreSql;
using Devart.Shell;

namespace Tests005
{
    /// <summary>What the host sets up after the licence check for the Pro/Ent editions (the compare features), headless.</summary>
    internal static class Host
    {
        public static readonly string[] CompareFeatures = { "DataComparer", "DataComparerCommandLine", "SchemaComparer", "SchemaComparerCmd" };

        /// <summary>The part assemblies beside the tests (the program's output folder holds the same).</summary>
        public static Assembly[] Parts => Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll")
            .Where(f => !Path.GetFileName(f).StartsWith("xunit", StringComparison.OrdinalIgnoreCase) && !Path.GetFileName(f).StartsWith("Microsoft.", StringComparison.Ordinal))
            .Select(f => { try { return Assembly.LoadFrom(f); } catch (BadImageFormatException) { return null; } })
            .Where(a => a != null).ToArray();

        /// <summary>The messages the parts showed (the unsupported-version warning of PostgreSQL 15, for one).</summary>
        public static readonly MessagesOutput Messages = new MessagesOutput();

        public sealed class MessagesOutput : IOutput
        {
            public readonly System.Collections.Generic.List<string> Lines = new System.Collections.Generic.List<string>();

            public void WriteMessage(string text) => Lines.Add(text);

            public void WriteWarning(string text) => Lines.Add(text);

            public void WriteError(string text) => Lines.Add(text);

            public void WriteSuccess(string text) => Lines.Add(text);
        }

        /// <summary>The metadata provider of a database, over a connection that the provider service creates.</summary>
        public static PgSqlDatabaseMetadataProvider Provider(string database)
        {
            var support = (IDataConnectionSupport)((IFactory)ServiceManager.GetService<IDatabaseProviderService>()[Constants.PgSqlProviderId]).CreateObject("DataConnectionSupport");
            support.ConnectionString = Db.ConnectionString(database);
            return new PgSqlDatabaseMetadataProvider(database, support);
        }

        public static void Start()
        {
            ServiceManager.Reset();
            foreach (string feature in CompareFeatures)
                ServiceManager.Features.AddFeature(feature);
            Devart.Common.ProductLicenseState.SetGranted(true);
            ServiceManager.RegisterParts(Parts);
            ServiceManager.RegisterService<IDatabaseProviderService>(new DatabaseProviderService());
            ServiceManager.RegisterService<IMessageService>(new ConsoleMessageService(Messages));
            string settings = Path.Combine(Path.GetTempPath(), "h005settings_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(settings);
            ServiceManager.RegisterService<IDataConnectionService>(new DataConnectionService(Constants.PgSqlProviderId, settings));
        }

        /// <summary>Runs the program's command line as the host does; returns the exit code and the console output.</summary>
        public static int Run(out string output, params string[] args)
        {
            TextWriter oldOut = Console.Out, oldError = Console.Error;
            var text = new StringWriter();
            Console.SetOut(text);
            Console.SetError(text);
            try
            {
                int? code = CommandLineHost.TryRun(args, ServiceManager.Assemblies);
                output = text.ToString();
                return code ?? -1;
            }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetError(oldError);
            }
        }
    }
}

namespace Tests005
{
    [Xunit.CollectionDefinition("host", DisableParallelization = true)]
    public class HostCollection
    {
    }
}
