/*
 * Registers the "schemacompare" command-line operation for PostgreSQL. It reuses the shared
 * PostgreSQL compare provider and adds only its own description text and argument help entry.
 */
using System.Collections.Generic;
using Devart.DbForge;
using Devart.Shell;

namespace CompareAdapters
{
    [CommandLineProvider("schemacompare", Feature = "SchemaComparerCmd")]
    internal sealed class SchemaCompareCommandLineProvider : PgSqlCompareCommandLineProvider
    {
        public SchemaCompareCommandLineProvider()
        {
        }
        
        public override string OperationDescription
        {
            get
            {
                return ConsoleSR.CommandLineProvider_SchemaComparisonDescription;
            }
        }
        
        public override IDictionary<string, string> GetArgumentsDescription()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>(2);
            // The help entry is added only when the SchemaComparer feature is enabled; otherwise
            // the dictionary is empty. It is created with capacity 2 but receives at most one
            // entry.
            if (ServiceManager.Features.IsAvailable("SchemaComparer"))
            {
                dictionary.Add("schemacompare", CompareSR.CmdLineHelpSchemaCompare);
            }
            return dictionary;
        }
    }
}
