/*
 * Supplies server names for comparisons against PostgreSQL: GetServerName turns a database
 * provider's connection string into host:port, and GetServerPart calls it for the source and
 * target providers to build a parenthesised suffix showing either one name or the differing pair.
 */
namespace CompareAdapters
{
    using System;
    using System.Linq;
    using System.Text;
    using Devart.Data.PostgreSql;
    using Devart.DbForge;
    using Devart.DbForge.Compare;
    using Devart.DbForge.PostgreSql;

    internal class PgSqlProviderSpecifics : CompareProviderSpecifics
    {
        public PgSqlProviderSpecifics(Devart.Shell.IIocContainer iocContainer) : base(iocContainer)
        {
        }

        /// <summary>
        /// Returns 1 whatever the mapping provider or flag.
        /// </summary>
        public virtual int GetMappingPriority(ISchemaMappingProvider schemaMappingProvider, bool synchronizeData)
        {
            return 1;
        }

        public override string GetServerName(Devart.DbForge.IMetadataProvider metadataProvider)
        {
            if (metadataProvider == null)
            {
                return null;
            }
            DatabaseMetadataProvider databaseMetadataProvider = metadataProvider as DatabaseMetadataProvider;
            if (metadataProvider.Type == StorageTypes.Database)
            {
                // Host and port come from the parsed connection string, so host db1 on port 5432
                // gives db1:5432.
                PgSqlConnectionStringBuilder pgSqlConnectionStringBuilder = new PgSqlConnectionStringBuilder(databaseMetadataProvider.ConnectionSupport.ConnectionString);
                return string.Format("{0}:{1}", pgSqlConnectionStringBuilder.Host, pgSqlConnectionStringBuilder.Port);
            }
            // Non-database storage types use the base naming.
            return base.GetServerName(metadataProvider);
        }
        protected override string GetServerPart(IStorageComparison comparison)
        {
			if (comparison == null)
			{
				throw new ArgumentNullException("comparison");
			}
			IMetadataProvider sourceProvider = comparison.SourceProvider;
			IMetadataProvider targetProvider = comparison.TargetProvider;
			StringBuilder stringBuilder = new StringBuilder(128);
			bool flag = false;
			// Both names must be non-null or Split throws; a name with no backslash gives a
			// one-element array.
			string[] array = this.GetServerName(sourceProvider).Split(new char[]
			{
				'\\'
			});
			string[] array2 = this.GetServerName(targetProvider).Split(new char[]
			{
				'\\'
			});
			string text = array[array.Length - 1];
			string text2 = array2[array2.Length - 1];
			// Different segment counts keep the last segment of each name as the pair shown.
			if (array.Length != array2.Length)
			{
				flag = true;
			}
			else
			{
				// Runs only for equal segment counts; each unequal pair overwrites text and text2,
				// so the last differing pair wins, e.g. a\x and b\x give " (a vs b)".
				for (int i = 0; i < array.Length; i++)
				{
					if (!string.Equals(array[i], array2[i], StringComparison.Ordinal))
					{
						text = array[i];
						text2 = array2[i];
						flag = true;
					}
				}
			}
			stringBuilder.Append(" (");
			if (flag)
			{
				stringBuilder.Append(string.Format("{0} vs {1}", text, text2));
			}
			else
			{
				stringBuilder.Append(text);
			}
			stringBuilder.Append(')');
			return stringBuilder.ToString();
		}
    }
}
