/*
 * File-writing data synchronization strategy with the same Rule routing and Redshift filtering as
 * the direct strategy, but its rule scripts are labelled with rule-specific messages. It also
 * records trigger disable and enable custom actions in a flag and swallows constraint-disable
 * actions. Initialize must run first, as it zeroes the delete criteria length and creates the
 * filter.
 */
namespace CompareAdapters
{
    using System.Collections.Generic;
    using Devart.DbForge;
    using Devart.DbForge.Compare;
    using Devart.DbForge.Compare.Cache;
    using Devart.DbForge.Compare.PostgreSql;
    using Devart.DbForge.PostgreSql;

    internal class DataFileRuleSynchronizationStrategy : DataFileSynchronizationStrategy
    {
        /// <summary>
        /// True after a TableDisableDmlTrigger action and false after TableEnableDmlTrigger; starts
        /// false.
        /// </summary>
        private bool dmlTriggersDisabled;
        private RedshiftObjectFilter objectFilter;
        #region Constructors

        public DataFileRuleSynchronizationStrategy(Devart.Shell.IIocContainer iocContainer) : base(iocContainer)
        {
        }
       
        #endregion
        #region Methods

        public override void Initialize(IDataSerializer dataSerializer)
        {
            base.Initialize(dataSerializer);
            // Assigned after base.Initialize, so any value the base set there is replaced by zero.
            base.DeleteCriteriaLength = 0;
            this.objectFilter = new RedshiftObjectFilter(this);
        }

        public override void ProcessCustomAction(StatementType statementType)
        {
            switch (statementType)
            {
                // The flag is set before the base handles the same action.
                case StatementType.TableDisableDmlTrigger:
                    this.dmlTriggersDisabled = true;
                    base.ProcessCustomAction(statementType);
                    return;
                case StatementType.TableEnableDmlTrigger:
                    this.dmlTriggersDisabled = false;
                    base.ProcessCustomAction(statementType);
                    return;
                // Disable-constraint actions stop here: the base never receives them, while every
                // other type is passed on.
                case StatementType.TableDisableConstraint:
                    break;
                default:
                    base.ProcessCustomAction(statementType);
                    break;
            }
        }

        public override void EnableObjects(string objectType, IDictionary<IDbTable, IList<IDbColumn>> tableKeyColumnsMap)
        {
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
            // Types the filter rejects are dropped without a base call.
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
            // The cast requires the PostgreSQL helper; null comes back when no given table has
            // rules.
            IList<KeyValuePair<IDbTable, IList<string>>> statements = ((PgSqlDatabaseSynchronizationHelper)base.SynchronizationHelper).EnableRules(collection, enable, base.Options, base.TargetConnectionSupport.ServerInformation);
            base.WriteProcessedStatements(statements, false, delegate (IDbObject key, string objectName)
            {
                // Each entry's label uses the rule enabling or disabling text with the object name
                // in the current culture.
                string text = enable ? PgSqlCompareSR.ScriptEnablingRules : PgSqlCompareSR.ScriptDisablingRules;
                return string.Format(System.Globalization.CultureInfo.CurrentCulture, text, objectName);
            });
        }

        #endregion
    }
}
