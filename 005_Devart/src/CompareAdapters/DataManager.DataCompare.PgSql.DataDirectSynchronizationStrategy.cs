/*
 * Direct data synchronization strategy that, when asked to enable or disable Rule objects, writes
 * the PostgreSQL helper's rule drop or create scripts instead of calling the base, and skips
 * object types the Redshift filter rejects. Initialize must run before EnableObjects or
 * DisableObjects, since it creates the filter they use.
 */
namespace CompareAdapters
{
    using System.Collections.Generic;
    using Devart.DbForge;
    using Devart.DbForge.Compare;
    using Devart.DbForge.Compare.Cache;
    using Devart.DbForge.Compare.PostgreSql;
    
    internal class RuleAwareDataSynchronizationStrategy : DataDirectSynchronizationStrategy
    {
        #region Fields
        private RedshiftObjectFilter objectFilter;
        #endregion
        #region Constructors
        public RuleAwareDataSynchronizationStrategy(Devart.Shell.IIocContainer iocContainer) : base(iocContainer)
        {
        }

        #endregion
        #region Methods

        public override void Initialize(IDataSerializer dataSerializer)
        {
            base.Initialize(dataSerializer);
            // Built after base initialization; its constructor reads the target connection's
            // server information.
            this.objectFilter = new RedshiftObjectFilter(this);
        }

        public override void EnableObjects(string objectType, IDictionary<IDbTable, IList<IDbColumn>> tableKeyColumnsMap)
        {
            // Rejected types return without any base call, so nothing is written for them.
            if (this.objectFilter.IsObjectSupported(objectType))
            {
                if (objectType == "Rule")
                {
                    this.WriteRuleStatements(tableKeyColumnsMap.Keys, true);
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
                    this.WriteRuleStatements(tableKeyColumnsMap.Keys, false);
                    return;
                }
                base.DisableObjects(objectType, tableKeyColumnsMap);
            }
        }

        private void WriteRuleStatements(ICollection<IDbTable> collection, bool enable)
        {
            // Assumes SynchronizationHelper is the PostgreSQL helper, else the cast throws;
            // EnableRules returns null when no given table has rules.
            IList<KeyValuePair<IDbTable, IList<string>>> statements = ((PgSqlDatabaseSynchronizationHelper)base.SynchronizationHelper).EnableRules(collection, enable, base.Options, base.TargetConnectionSupport.ServerInformation);
            base.WriteProcessedStatements(statements, true, delegate (IDbObject key, string objectName)
            {
                // Messages reuse the DML trigger enabling and disabling texts, formatted with the
                // object name in the current culture.
                string text = enable ? CompareSR.ScriptEnablingDmlTriggers : CompareSR.ScriptDisablingDmlTriggers;
                return string.Format(System.Globalization.CultureInfo.CurrentCulture, text, objectName);
            });
        }

        #endregion
    }
}
