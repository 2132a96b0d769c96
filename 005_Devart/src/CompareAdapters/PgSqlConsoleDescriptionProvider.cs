/*
 * Supplies the console help text for PostgreSQL comparison: the description of connecting to a
 * live database, the list of top-level modes, and usage examples. GetArgumentsDescription lists
 * "schemacompare" and "datacompare" only when the matching feature is available, so with neither
 * feature the dictionary comes back empty. GetSamples returns the PostgreSQL data-compare examples
 * only for the "datacompare" mode with no command and DataComparer available; every other case
 * goes to the base class.
 */
using System.Collections.Generic;
using Devart.DbForge.Compare.ConsoleMode.Description;
using Devart.DbForge;
using Devart.DbForge.Compare;
using Devart.DbForge.Utils;
using Devart.Shell;
using Devart.DbForge.PostgreSql;

namespace CompareAdapters
{
    internal class PgSqlConsoleDescriptionProvider : DescriptionProvider
    {
        public PgSqlConsoleDescriptionProvider( CompareCommandLineProvider commandLineProvider )
            : base( commandLineProvider )
        {
        }

        protected override string ConnectToLiveDbDescription
        {
            get { return PgSqlCompareSR.CmdLineDescSource1; }
        }

        public override IDictionary<string, string> GetArgumentsDescription()
        {
            Dictionary<string, string> arguments = new Dictionary<string, string>(2);

            if( Devart.Shell.ServiceManager.Features.IsAvailable( "SchemaComparer" ) )
                arguments.Add( "schemacompare", CompareSR.CmdLineHelpSchemaCompare );
            if( Devart.Shell.ServiceManager.Features.IsAvailable( "DataComparer" ) )
                arguments.Add( "datacompare", CompareSR.CmdLineHelpDataCompare );

            return arguments;
        }

        public override string GetSamples( string mode, string command, CommandLineOutputFormatType format )
        {
            // A non-empty command asks for help on one command, which the base class answers
            // whatever the mode is.
            if( !string.IsNullOrEmpty( command ) )
                return base.GetSamples( mode, command, format );

            if( mode == "datacompare" && Devart.Shell.ServiceManager.Features.IsAvailable( "DataComparer" ) )
                return FormatSamples( PgSqlCompareSR.CmdLineDataCompareExamples, format );

            return base.GetSamples( mode, command, format );
        }
    }
}
