/*
 * Generates PostgreSQL statements that switch table objects off and back on around data
 * synchronization. Each Enable method walks the given tables, turns the relevant object models
 * into script actions through the action provider, and renders every action to DDL with the DDL
 * provider, both resolved from the container at construction. Rules, check constraints, keys and
 * foreign keys are disabled by drop actions and enabled by create actions; triggers use enable and
 * disable actions where they can. Backup, commit and rollback hooks return empty text.
 */
namespace Devart.DbForge.Compare.PostgreSql
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Devart.Data.PostgreSql;
    using Devart.DbForge;
    using Devart.DbForge.Compare;
    using Devart.DbForge.DbObjectModels;
    using Devart.DbForge.DbObjectModels.PostgreSql;
    using Devart.DbForge.PostgreSql;
    using Devart.Shell;

    public class PgSqlDatabaseSynchronizationHelper : DatabaseSynchronizationHelper
    {
        private IActionProvider activeActionProvider;
        private IDdlProvider activeDdlProvider;
        
        public PgSqlDatabaseSynchronizationHelper(IIocContainer container) : base(container)
        {
            // Resolved once here and used by every generating method, so the container must hold
            // both services.
            this.activeDdlProvider = container.Resolve<IDdlProvider>();
            this.activeActionProvider = container.Resolve<IActionProvider>();
        }
        
        /// <summary>
        /// Both backup hooks return empty text, so no backup step is generated.
        /// </summary>
        public override string GenerateCreateBackupPath(string path, IOptionGroup options, IServerInformation serverInformation)
        {
            return String.Empty;
        }

        public override string GenerateBackup(string databaseName, string path, IOptionGroup options, IServerInformation serverInformation)
        {
            return String.Empty;
        }

        /// <summary>
        /// The transaction hooks likewise return empty text.
        /// </summary>
        public override string BeginCommit()
        {
            return String.Empty;
        }

        public override string EndCommit()
        {
            return String.Empty;
        }

        public override string Rollback()
        {
            return String.Empty;
        }

        /// <summary>
        /// Returns null, not an empty list, when no table has a PostgreSQL model with rules. Each
        /// table with rules gets one entry holding the DDL of every action for every rule, in rule
        /// order: drops when disabling, creates when enabling.
        /// </summary>
        public IList<KeyValuePair<IDbTable, IList<string>>> EnableRules(ICollection<IDbTable> processingObjects,
            bool enable, IOptionGroup options, IServerInformation serverInfo)
        {
            IList<KeyValuePair<IDbTable, IList<string>>> foreignKeyStatements = null;

            foreach (IDbTable table in processingObjects)
            {
                PgSqlTableModel tableModel = table.Model as PgSqlTableModel;
                if (tableModel == null)
                    continue;

                IList<IDbObjectModel> rules = tableModel.Rules;
                if (rules == null || rules.Count <= 0)
                    continue;

                // Created on the first table with rules, which is why callers can get null.
                if (foreignKeyStatements == null)
                {
                    foreignKeyStatements = new List<KeyValuePair<IDbTable, IList<string>>>();
                }

                IList<string> list = new List<string>();
                foreignKeyStatements.Add(new KeyValuePair<IDbTable, IList<string>>(table, list));
                
                foreach (IDbObjectModel objectModel in rules)
                {
                    var actions = this.GenerateScriptActionsInternal(objectModel, enable, options, serverInfo);
                    foreach (IScriptAction action in actions)
                    {
                        list.Add(activeDdlProvider.GenerateDdl(action, options, serverInfo));
                    }
                }
            }
            return foreignKeyStatements;
        }

        /// <summary>
        /// Returns null when no table has triggers. Per-trigger scripts are used for views and for
        /// mixed states; otherwise one table-wide enable or disable statement is emitted.
        /// </summary>
        public override IList<KeyValuePair<IDbTable, IList<string>>> EnableDmlTriggers(ICollection<IDbTable> processingObjects, bool enable, IOptionGroup options)
        {
            IList<KeyValuePair<IDbTable, IList<string>>> keyValuePairList = (IList<KeyValuePair<IDbTable, IList<string>>>) null;
            foreach (IDbTable dbTable in (IEnumerable<IDbTable>) processingObjects)
            {
                // A model that is not an ITableModel gives null triggers and the table is skipped.
                ITableModel ITableModel = dbTable.Model as ITableModel;
                // The data comparison's triggers name the table as their target, so they are its dependencies, not members.
                IList<IDbObjectModel> triggers = ITableModel?.Triggers.Concat(ITableModel.GetDependencies(DbObjectType.Trigger)).ToList();
                if (triggers != null && triggers.Count > 0)
                {
                    if (keyValuePairList == null)
                        keyValuePairList = (IList<KeyValuePair<IDbTable, IList<string>>>) new List<KeyValuePair<IDbTable, IList<string>>>();
                    List<string> stringList = new List<string>();
                    keyValuePairList.Add(new KeyValuePair<IDbTable, IList<string>>(dbTable, (IList<string>) stringList));
                    bool flag = ITableModel.Type == DbObjectType.View;
                    // Per-trigger actions apply to views, to enabling while any trigger is
                    // disabled, and to disabling while all are already disabled. Example: enabling
                    // a table with trigger A enabled and B disabled yields only a TriggerEnable
                    // for A, so B stays off; disabling a table whose triggers are all disabled
                    // adds the table with an empty list. Every trigger must be a PgSqlTriggerModel
                    // or the cast throws.
                    bool triggerActions = flag
                        || (enable && triggers.Any<IDbObjectModel>((Func<IDbObjectModel, bool>) (t => !((TriggerModel) (PgSqlTriggerModel) t).Enabled)))
                        || (!enable && triggers.All<IDbObjectModel>((Func<IDbObjectModel, bool>) (t => !((TriggerModel) (PgSqlTriggerModel) t).Enabled)));
                    IList<IScriptAction> objectActions = (IList<IScriptAction>) new List<IScriptAction>();
                    IServerInformation serverInformation = dbTable.ServerInformation;
                    if (triggerActions)
                    {
                        foreach (IDbObjectModel IDbObjectModel in triggers)
                        {
                            // Triggers marked disabled in the model get no action in either
                            // direction.
                            if (((TriggerModel) (PgSqlTriggerModel) IDbObjectModel).Enabled)
                            {
                                // Views get drop or create actions per trigger instead of enable
                                // or disable actions.
                                if (flag)
                                {
                                    foreach (IScriptAction triggerAction in this.GenerateScriptActionsInternal(IDbObjectModel, enable, options, serverInformation))
                                        objectActions.Add(triggerAction);
                                }
                                else
                                    objectActions.Add(this.activeActionProvider.GenerateAction(enable ? ScriptAction.TriggerEnable : ScriptAction.TriggerDisable, IDbObjectModel, options, serverInformation));
                            }
                        }
                    }
                    else
                        objectActions.Add(this.activeActionProvider.GenerateAction(enable ? ScriptAction.TableEnableTriggers : ScriptAction.TableDisableTriggers, (IDbObjectModel) ITableModel, options, serverInformation));
                    foreach (IScriptAction action in (IEnumerable<IScriptAction>) objectActions)
                        stringList.Add(this.activeDdlProvider.GenerateDdl(action, options, serverInformation));
                }
            }
            return keyValuePairList;
        }

        /// <summary>
        /// Returns an empty dictionary, never null, when nothing applies. Views are skipped, and a
        /// table with any constraint gets an entry even if none is a check constraint, leaving its
        /// list empty.
        /// </summary>
        public override IDictionary<IDbTable, IList<string>> EnableCheckConstraints(ICollection<IDbTable> processingObjects, bool enable, IOptionGroup options)
        {
            var result = new Dictionary<IDbTable, IList<string>>();
            foreach (var item in processingObjects)
            {
                if (item is IDbView)
                    continue;

                // The cast throws when a non-view object's model is not an ITableModel.
                ITableModel tableModel = (ITableModel)item.Model;
                if (tableModel.Constraints == null || tableModel.Constraints.Count == 0)
                    continue;

                var scripts = new List<string>();
                result.Add(item, scripts);

                foreach (IDbObjectModel childModel in tableModel.Constraints)
                {
                    // Only check constraints are scripted here; other constraint kinds are passed
                    // over.
                    if (!(childModel is PgSqlCheckConstraintModel))
                        continue;

                    IServerInformation serverInformation = item.ServerInformation;
                    foreach (IScriptAction action in this.GenerateScriptActionsInternal(childModel, enable, options, serverInformation))
                    {
                        scripts.Add(activeDdlProvider.GenerateDdl(action, options, serverInformation));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// For each non-view table, collects drop or create actions for unique keys and then for
        /// indexes that CanDisableKey accepts with the table's key columns, and renders them;
        /// tables with no actions get no entry, and an empty map comes back when none qualify.
        /// </summary>
        public override IDictionary<IDbTable, IList<string>> EnableKeys(IDictionary<IDbTable, IList<IDbColumn>> tableKeyColumnsMap, bool enable, IOptionGroup options)
        {
            List<IScriptAction> actionList = new List<IScriptAction>();
            Dictionary<IDbTable, IList<string>> dictionary = new Dictionary<IDbTable, IList<string>>();
            foreach (IDbTable key1 in (IEnumerable<IDbTable>)tableKeyColumnsMap.Keys)
            {
                if (!(key1 is IDbView))
                {
                    ITableModel model1 = (ITableModel)key1.Model;
                    // The action list is shared across tables, so it is cleared first.
                    actionList.Clear();
                    foreach (IDbObjectModel constraint in (IEnumerable<IDbObjectModel>)model1.Constraints)
                    {
                        PgSqlUniqueKeyModel key2 = constraint as PgSqlUniqueKeyModel;
                        if (key2 != null)
                        {
                            // GetIndex throws when the key's target index model is not one of this
                            // table's indexes.
                            IIndexModel key3 = key2.TargetIndex.Object as IIndexModel;
                            if (DatabaseSynchronizationHelper.CanDisableKey(this.GetIndex(key3, key1), tableKeyColumnsMap[key1]))
                                actionList.AddRange((IEnumerable<IScriptAction>)this.GenerateScriptActionsInternal((IDbObjectModel)key2, enable, options, key1.ServerInformation));
                        }
                    }
                    foreach (PgSqlIndexModel index in model1.Indexes)
                    {
                        // Indexes related to a unique key are skipped, since the unique key loop
                        // above already decides them; every index model must be a PgSqlIndexModel
                        // or the foreach cast throws.
                        if (!index.RelatedKeys.Any<IDbObjectModel>(key => key.Type == DbObjectType.UniqueKey) && DatabaseSynchronizationHelper.CanDisableKey(this.GetIndex(index, key1), tableKeyColumnsMap[key1]))
                            actionList.AddRange((IEnumerable<IScriptAction>)this.GenerateScriptActionsInternal((IDbObjectModel)index, enable, options, key1.ServerInformation));
                    }
                    if (actionList.Count > 0)
                        dictionary[key1] = (IList<string>)new List<string>();
                    foreach (IScriptAction scriptAction in actionList)
                        dictionary[key1].Add(this.activeDdlProvider.GenerateDdl(scriptAction, options, key1.ServerInformation));
                }
            }
            return (IDictionary<IDbTable, IList<string>>)dictionary;
        }

        protected override void GetFKText(IList<string> statements, IDbForeignKey foreignKey,  bool enabled, IOptionGroup options, IServerInformation serverInfo)
        {
            // The describe names the referenced columns by their numbers in the referenced table (confkey).
            var key = (PgSqlForeignKeyModel)foreignKey.Model;
            // Each reference still without an Object whose name equals a target column's ColumnId
            // in invariant text is renamed to that column's name, so a reference named 2 takes the
            // name of the column whose ColumnId is 2. References with an Object, or with no target
            // table, keep their names.
            foreach (IDbObjectReference column in key.GetReferencedColumns())
            {
                PgSqlColumnModel named = key.TargetTable?.Object?.Members.GetMembersOfType(DbObjectType.Column).OfType<PgSqlColumnModel>()
                    .FirstOrDefault(c => column.Object == null && c.ColumnId.ToString(System.Globalization.CultureInfo.InvariantCulture) == column.Name);
                if (named != null)
                    column.Name = named.Name;
            }
            // Appends drop or create DDL for the key to the caller's list after the renaming
            // above.
            foreach (IScriptAction action in GenerateScriptActionsInternal(foreignKey.Model, enabled, options, serverInfo))
            {
                statements.Add(activeDdlProvider.GenerateDdl(action, options, serverInfo));
            }
        }

        /// <summary>
        /// Matches by reference equality of the model object; the exception names both the index
        /// and the table when none matches.
        /// </summary>
        private IDbIndex GetIndex(IIndexModel indexModel, IDbTable parentTable)
        {
            for (int i = 0; i < parentTable.Indexes.Count; i ++)
            {
                if (parentTable.Indexes[i].Model == indexModel)
                {
                    return parentTable.Indexes[i] as IDbIndex;
                }
            }
            throw new InvalidOperationException(string.Format("The {0} index not found in {1} table.", indexModel.FullName, parentTable.FullName));
        }

        /// <summary>
        /// Enabling recreates the object from its create actions and disabling drops it; all rule,
        /// check constraint, key and foreign key scripts, and per-trigger scripts on views, come
        /// from here.
        /// </summary>
        private IList<IScriptAction> GenerateScriptActionsInternal(IDbObjectModel model, bool enable, IOptionGroup options, IServerInformation serverInformation)
        {
            if (enable)
            {
                return activeActionProvider.GenerateCreateActions(model, options, serverInformation);
            }
            return activeActionProvider.GenerateDropActions(model, options, serverInformation);
        }
    }
}
