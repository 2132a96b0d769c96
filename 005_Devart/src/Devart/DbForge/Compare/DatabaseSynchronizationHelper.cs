using System.Collections.Generic;
using System.Linq;
using Devart.DbForge.DbObjects;
using Devart.DbForge.DbObjectModels;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// The provider's statements around a data synchronization: transaction, backup, and disabling or dropping the
    /// target's triggers, constraints and keys while rows change.
    /// </summary>
    public class DatabaseSynchronizationHelper
    {
        public DatabaseSynchronizationHelper(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }

        public virtual string GenerateCreateBackupPath(string path, IOptionGroup options, IServerInformation serverInformation) => string.Empty;

        public virtual string GenerateBackup(string databaseName, string path, IOptionGroup options, IServerInformation serverInformation) => string.Empty;

        public virtual string BeginCommit() => "BEGIN;";

        public virtual string EndCommit() => "COMMIT;";

        public virtual string Rollback() => "ROLLBACK;";

        public virtual IList<KeyValuePair<IDbTable, IList<string>>> EnableDmlTriggers(ICollection<IDbTable> processingObjects, bool enable, IOptionGroup options) => null;

        public virtual IDictionary<IDbTable, IList<string>> EnableCheckConstraints(ICollection<IDbTable> processingObjects, bool enable, IOptionGroup options) => new Dictionary<IDbTable, IList<string>>();

        public virtual IDictionary<IDbTable, IList<string>> EnableKeys(IDictionary<IDbTable, IList<IDbColumn>> tableKeyColumnsMap, bool enable, IOptionGroup options) => new Dictionary<IDbTable, IList<string>>();

        /// <summary>The statements that drop (or restore) the foreign keys of the tables.</summary>
        public IDictionary<IDbTable, IList<string>> EnableForeignKeys(ICollection<IDbTable> processingObjects, bool enable, IOptionGroup options)
        {
            var result = new Dictionary<IDbTable, IList<string>>();
            foreach (IDbTable table in processingObjects)
            {
                var statements = new List<string>();
                foreach (IDbForeignKey foreignKey in GetForeignKeys(table))
                    GetFKText(statements, foreignKey, enable, options, table.ServerInformation);
                if (statements.Count > 0)
                    result[table] = statements;
            }
            return result;
        }

        private static IEnumerable<IDbForeignKey> GetForeignKeys(IDbTable table)
        {
            foreach (object item in table.Constraints)
                if (item is IDbForeignKey foreignKey)
                    yield return foreignKey;
        }

        protected virtual void GetFKText(IList<string> statements, IDbForeignKey foreignKey, bool enabled, IOptionGroup options, IServerInformation serverInfo)
        {
        }

        /// <summary>
        /// True when dropping the key leaves the rows matchable: it is a unique key or index that is not the key the
        /// rows are synchronized on.
        /// </summary>
        public static bool CanDisableKey(IDbIndex index, IList<IDbColumn> keyColumns)
        {
            if (index == null)
                return false;
            IEnumerable<IDbObjectReference> columns = index.Model is UniqueKeyModel key ? key.Columns
                : index.Model is IndexModel model && model.IsUnique ? model.Columns : null;
            if (columns == null)
                return false;
            List<string> names = columns.Select(c => c.Name).ToList();
            return keyColumns == null || !(names.Count == keyColumns.Count && keyColumns.All(c => names.Contains(c.Name)));
        }
    }
}
