/*
 * Builds a synchronization plan instead of scripts: it counts disableable keys and rules per table
 * and adds grouped plan entries. Enable and disable requests for Rule become one rule group built
 * from each table's PostgreSQL table model, other supported types go to the base, and types the
 * Redshift filter rejects are skipped. Initialize must run before EnableObjects or DisableObjects,
 * since it creates the filter.
 */
namespace CompareAdapters
{
    using System.Collections.Generic;
    using Devart.DbForge;
    using Devart.DbForge.Compare;
    using Devart.DbForge.Compare.PostgreSql;
    using Devart.DbForge.Compare.Wizards;
    using Devart.DbForge.DbObjects;
    using Devart.DbForge.PostgreSql;
    using Devart.Shell;

    internal class DataPlanRuleSynchronizationStrategy : DataPlanSynchronizationStrategy
    {
        #region Fields
        private RedshiftObjectFilter objectFilter;
        #endregion

        public DataPlanRuleSynchronizationStrategy(IIocContainer iocContainer) : base(iocContainer)
        {
        }
        #region Methods

        public override void Initialize(Devart.DbForge.Compare.Cache.IDataSerializer dataSerializer)
        {
            base.Initialize(dataSerializer);
            objectFilter = new RedshiftObjectFilter(this);
        }

        /// <summary>
        /// Counts the table's indexes that CanDisableKey accepts for the key columns, e.g. 2 when
        /// it accepts two of three; table.Indexes must not be null here.
        /// </summary>
        public override int GetKeysCount(IDbTable table, IList<IDbColumn> tableKeyColumns)
        {
            var cnt = 0;
            foreach (DbIndex index in table.Indexes)
            {
                if (DatabaseSynchronizationHelper.CanDisableKey(index, tableKeyColumns))
                {
                    cnt++;
                }
            }
            return cnt;
        }

        /// <summary>
        /// Does nothing when change is false; otherwise it only calls CanDisableKey for each index
        /// of each table with that table's key columns, and the map lookup cannot miss because it
        /// iterates the map's own keys.
        /// </summary>
        protected override void ProcessKeysProperties(IDictionary<IDbTable, IList<IDbColumn>> tableKeyColumnsMap, bool change)
        {
            if (!change)
            {
                return;
            }
            foreach (IDbTable current in tableKeyColumnsMap.Keys)
            {
                if (current.Indexes != null)
                {
                    foreach (DbIndex current2 in current.Indexes)
                    {
                        DatabaseSynchronizationHelper.CanDisableKey(current2, tableKeyColumnsMap[current]);
                    }
                }
            }
        }

        public override void EnableObjects(string objectType, IDictionary<IDbTable, IList<IDbColumn>> tableKeyColumnsMap)
        {
            if (this.objectFilter.IsObjectSupported(objectType))
            {
                if (objectType == "Rule")
                {
                    this.AddRuleGroup(tableKeyColumnsMap.Keys, true);
                    return;
                }

                base.EnableObjects(objectType, tableKeyColumnsMap);
            }
        }

        public override void DisableObjects(string objectType, IDictionary<IDbTable, IList<IDbColumn>> tableKeyColumnsMap)
        {
            if (this.objectFilter.IsObjectSupported(objectType))
            {
                if (objectType == "Rule")
                {
                    this.AddRuleGroup(tableKeyColumnsMap.Keys, false);
                    return;
                }

                base.DisableObjects(objectType, tableKeyColumnsMap);
            }
        }

        /// <summary>
        /// Totals the rules, then hands AddGroup the enable flag, the disable and enable captions
        /// for the group and for each table, the constant 2402, the total and the per-table counts.
        /// </summary>
        private void AddRuleGroup(ICollection<IDbTable> collection, bool enable)
        {
            List<KeyValuePair<IDbTable, int>> tablesWithKeys = null;
            int keys = GetTablesWithRules(collection, out tablesWithKeys);
            base.AddGroup(enable, PgSqlCompareSR.ActionPlanDisableRules, PgSqlCompareSR.ActionPlanEnableRules, 2402, keys, (IList<KeyValuePair<IDbTable, int>>)tablesWithKeys, PgSqlCompareSR.ActionPlanDisableRulesFor, PgSqlCompareSR.ActionPlanEnableRulesFor);
        }

        /// <summary>
        /// Tables whose model is not a PostgreSQL table model or that have no rules are left out;
        /// tables with 2 and 3 rules give a total of 5 and two pairs. The list goes out through the
        /// out parameter and is never null.
        /// </summary>
        private int GetTablesWithRules(ICollection<IDbTable> processingObjects, out List<KeyValuePair<IDbTable, int>> tablesWithKeys)
        {
            List<KeyValuePair<IDbTable, int>> list = new List<KeyValuePair<IDbTable, int>>();
            int num = 0;
            foreach (IDbTable dbTable in processingObjects)
            {
                Devart.DbForge.DbObjectModels.PostgreSql.PgSqlTableModel pgSqlTableModel = dbTable.Model as Devart.DbForge.DbObjectModels.PostgreSql.PgSqlTableModel;
                if (pgSqlTableModel != null)
                {
                    int count = pgSqlTableModel.Rules.Count;
                    if (count > 0)
                    {
                        num += count;
                        list.Add(new KeyValuePair<IDbTable, int>(dbTable, count));
                    }
                }
            }
            tablesWithKeys = list;
            return num;
        }
        #endregion
    }
}
