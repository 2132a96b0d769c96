/*
 * Registers the "datacompare" command-line operation for PostgreSQL. It reuses the shared
 * PostgreSQL compare provider and adds only its own description text and argument help entry.
 */
using System.Collections.Generic;
using Devart.DbForge;
using Devart.Shell;

namespace CompareAdapters
{
    [CommandLineProvider("datacompare", Feature = "DataComparerCommandLine")]
    internal sealed class DataCompareCommandLineProvider : PgSqlCompareCommandLineProvider
    {
        public DataCompareCommandLineProvider()
        {
        }
        
        public override string OperationDescription
        {
            get
            {
                return ConsoleSR.CommandLineProvider_DataComparisonDescription;
            }
        }
        
        public override IDictionary<string, string> GetArgumentsDescription()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>(2);
            // The help entry is added only when the DataComparer feature is enabled; otherwise the
            // returned dictionary is empty.
            if (ServiceManager.Features.IsAvailable("DataComparer"))
            {
                dictionary.Add("datacompare", CompareSR.CmdLineHelpDataCompare);
            }
            return dictionary;
        }
    }
}
