/*
 * Renders a data-comparison HTML report with PostgreSQL-specific details by overriding three hooks
 * of the base renderer. GetProviderHtml builds table rows from a database provider's connection
 * string and server information. GetDatabaseProvider picks the PostgreSQL provider. GetServerName
 * turns a connection string into a host:port label.
 */
namespace DataComparisonReports
{
    using System ;
    using System .Collections .Generic ;
    using System .Globalization ;
    using System .IO ;
    using System .Runtime .Versioning ;
    using System .Text ;
    using Devart .DbForge .Compare ;
    using Devart .DbForge .Compare .Cache ;
    using Devart .DbForge .Compare .Report ;
    using Devart .Data .PostgreSql ;
    using CompareSR  =  Devart .DbForge .CompareSR ;
    using Constants  =  Devart .DbForge .Constants ;
    using GlossaryRes  =  Devart .Shell .GlossaryRes ;
    using IDatabaseProvider  =  Devart .DbForge .IDatabaseProvider ;
    using IDatabaseProviderService  =  Devart .DbForge .IDatabaseProviderService ;
    using IDmlGenerator  =  Devart .DbForge .IDmlGenerator ;
    using IMetadataProvider  =  Devart .DbForge .IMetadataProvider ;
    using PgSqlCompareSR  =  Devart .DbForge .PostgreSql .PgSqlCompareSR ;
    using StorageTypes  =  Devart .DbForge .StorageTypes ;
    
    internal sealed  class  DataComparisonHtmlReport  :
     DataComparisonHtmlReportRenderer 
    {
        public   DataComparisonHtmlReport (ComparisonReportOptionGroup  options, 
			DataComparison  objectComparison, IDataSerializer  serializer, 
			IDmlGenerator  helper ) : base (options, objectComparison, serializer, helper )
        {
        }
        
        /// <summary>
        /// Returns the provider's HTML table rows, or an empty string when there are none to show.
        /// </summary>
        protected  override  string  GetProviderHtml (IMetadataProvider  metadataProvider )
        {
            // Maps a localized label to its value. Add throws if two label resources resolve to
            // the same text.
            Dictionary <string , string > providerSections  =  new Dictionary <string , string >();
            // Only database-type providers add rows. Any other storage type falls through with an
            // empty map and yields an empty string.
            if (metadataProvider .Type  ==  StorageTypes .Database )
            {
                DatabaseMetadataProvider  databaseMetadataProvider  =  metadataProvider as DatabaseMetadataProvider ;
                // Host, database and port come from parsing the stored connection string, not from
                // a live connection.
                PgSqlConnectionStringBuilder  connectionStringBuilder  = 
						new PgSqlConnectionStringBuilder (databaseMetadataProvider .ConnectionSupport .ConnectionString );
                providerSections .Add (GlossaryRes .Database , connectionStringBuilder .Database );
                providerSections .Add (PgSqlCompareSR .CmdLineHost , connectionStringBuilder .Host );
                // The port is numeric, so it is converted to text before it goes into the string
                // map.
                providerSections .Add (PgSqlCompareSR .CmdLinePort , connectionStringBuilder .Port .ToString ());
                // The server version comes from the provider's server information rather than from
                // the connection string.
                providerSections .Add (CompareSR .CmdLineServerVersion , databaseMetadataProvider .ServerInformation .ServerVersion );
            }
            // An empty result lets the caller leave out the provider rows entirely.
            if (providerSections .Count  ==  0 )
                return string .Empty ;
            StringBuilder  sectionsHtml  =  new StringBuilder ();
            foreach (string  sectionName in  providerSections .Keys )
            {
                // Puts a line break only between rows. With four entries you get four rows joined
                // by three line breaks, with none at the start or end.
                if (sectionsHtml .Length  >  0 )
                    sectionsHtml .AppendLine ();
                // Each entry becomes one two-cell row, label then value, formatted with the
                // culture shared by the generic renderer.
                sectionsHtml .AppendFormat  (ComparisonHtmlReportRenderer <DataComparisonObject >.cultureInfo , 
						"                <tr valign=\"top\">\r\n                  <td>{0}</td>\r\n                  <td>{1}</td>\r\n                </tr>" , 
						sectionName , providerSections [sectionName ]);
            }
            return sectionsHtml .ToString ();
        }

        protected  override  IDatabaseProvider  GetDatabaseProvider (IDatabaseProviderService  databaseProviderService )
        {
            // Looks up the provider through the service's indexer, using the PostgreSQL provider
            // id.
            return databaseProviderService [Constants .PgSqlProviderId ];
        }

        protected  override  string  GetServerName (string  connectionString )
        {
            PgSqlConnectionStringBuilder  connectionStringBuilder  =  new PgSqlConnectionStringBuilder (connectionString );
            // For example, host "db1" and port 5432 give "db1:5432".
            return string .Format  ("{0}:{1}" , connectionStringBuilder .Host , connectionStringBuilder .Port );
        }
    }
}
