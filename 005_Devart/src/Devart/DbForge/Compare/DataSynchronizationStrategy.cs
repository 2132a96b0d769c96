using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Devart.DbForge.Compare.Cache;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// Base of the data synchronization strategies: turns "disable/enable objects of a type" into the synchronization
    /// helper's statements and hands every statement to WriteStatement.
    /// </summary>
    public abstract class DataSynchronizationStrategy : IDataSynchronizationStrategy
    {
        protected DataSynchronizationStrategy(IIocContainer container)
        {
            Container = container;
            SynchronizationHelper = container.Resolve<DatabaseSynchronizationHelper>();
        }

        protected IIocContainer Container { get; }

        public DatabaseSynchronizationHelper SynchronizationHelper { get; }

        public IDataConnectionSupport SourceConnectionSupport { get; set; }

        public IDataConnectionSupport TargetConnectionSupport { get; set; }

        public IOptionGroup Options { get; set; }

        protected IDataSerializer DataSerializer { get; private set; }

        public virtual void Initialize(IDataSerializer dataSerializer)
        {
            DataSerializer = dataSerializer;
        }

        public virtual void Begin()
        {
        }

        public abstract void WriteStatement(string comment, string statement);

        public virtual void End(bool success)
        {
        }

        public virtual void ProcessCustomAction(StatementType statementType)
        {
        }

        public virtual void DisableObjects(string objectType, IDictionary<IDbTable, IList<IDbColumn>> tableKeyColumnsMap)
        {
            ProcessObjects(objectType, tableKeyColumnsMap, false);
        }

        public virtual void EnableObjects(string objectType, IDictionary<IDbTable, IList<IDbColumn>> tableKeyColumnsMap)
        {
            ProcessObjects(objectType, tableKeyColumnsMap, true);
        }

        private void ProcessObjects(string objectType, IDictionary<IDbTable, IList<IDbColumn>> map, bool enable)
        {
            ICollection<IDbTable> tables = map.Keys;
            switch (objectType)
            {
                case "Trigger":
                    ProcessCustomAction(enable ? StatementType.TableEnableDmlTrigger : StatementType.TableDisableDmlTrigger);
                    WriteProcessedStatements(SynchronizationHelper.EnableDmlTriggers(tables, enable, Options), true,
                        (o, name) => string.Format(CultureInfo.CurrentCulture, enable ? CompareSR.ScriptEnablingDmlTriggers : CompareSR.ScriptDisablingDmlTriggers, name));
                    break;
                case "CheckConstraint":
                    if (!enable)
                        ProcessCustomAction(StatementType.TableDisableConstraint);
                    WriteProcessedStatements(SynchronizationHelper.EnableCheckConstraints(tables, enable, Options).ToList(), !enable, null);
                    break;
                case "ForeignKey":
                    ProcessCustomAction(enable ? StatementType.TableEnableForeignKey : StatementType.TableDisableForeignKey);
                    WriteProcessedStatements(SynchronizationHelper.EnableForeignKeys(tables, enable, Options).ToList(), !enable,
                        (o, name) => string.Format(CultureInfo.CurrentCulture, enable ? CompareSR.ScriptEnablingForeignKeys : CompareSR.ScriptDisablingForeignKeys, name));
                    break;
                case "Primary":
                    WriteProcessedStatements(SynchronizationHelper.EnableKeys(map, enable, Options).ToList(), !enable, null);
                    break;
            }
        }

        /// <summary>Writes the statements of each table; reverse writes the tables in reverse order.</summary>
        protected void WriteProcessedStatements(IList<KeyValuePair<IDbTable, IList<string>>> statements, bool reverse, Func<IDbObject, string, string> getComment)
        {
            if (statements == null)
                return;
            IEnumerable<KeyValuePair<IDbTable, IList<string>>> ordered = reverse ? statements.Reverse() : statements;
            foreach (KeyValuePair<IDbTable, IList<string>> item in ordered)
            {
                string comment = getComment?.Invoke(item.Key, item.Key.FullName);
                foreach (string statement in item.Value)
                {
                    WriteStatement(comment, statement);
                    comment = null;
                }
            }
        }
    }

    /// <summary>
    /// Writes the synchronization script to a file through the provider's script builder ("ScriptBuilder"), between its
    /// transaction statements when ExecuteAsSingleTransaction is set.
    /// </summary>
    public class DataFileSynchronizationStrategy : DataSynchronizationStrategy
    {
        private IScriptBuilder builder;
        private bool transaction;

        public DataFileSynchronizationStrategy(IIocContainer container)
            : base(container)
        {
        }

        /// <summary>Characters of a DELETE's WHERE criteria per statement; 0: one statement per row.</summary>
        public int DeleteCriteriaLength { get; set; }

        public string FileName { get; set; }

        public override void Begin()
        {
            builder = Container.Resolve<IScriptBuilder>("ScriptBuilder");
            transaction = Options == null || !Options.IsOptionSupported("ExecuteAsSingleTransaction") || Options.GetValue<bool>("ExecuteAsSingleTransaction");
            if (transaction)
                builder.StartTransaction();
        }

        public override void WriteStatement(string comment, string statement)
        {
            if (string.IsNullOrEmpty(statement))
                return;
            if (!string.IsNullOrEmpty(comment))
                builder.ProcessComment(comment);
            builder.ProcessStatement(statement);
        }

        public override void End(bool success)
        {
            if (transaction)
            {
                if (success)
                    builder.Commit();
                else
                    builder.Rollback();
            }
            System.IO.File.WriteAllText(FileName, builder.Text, new System.Text.UTF8Encoding(false));
            builder = null;
        }
    }

    /// <summary>Executes the synchronization on the target, in one transaction when ExecuteAsSingleTransaction is set.</summary>
    public class DataDirectSynchronizationStrategy : DataSynchronizationStrategy
    {
        private Devart.DbForge.Data.IDbConnectionExtension connection;
        private System.Data.IDbTransaction transaction;

        public DataDirectSynchronizationStrategy(IIocContainer container)
            : base(container)
        {
        }

        public override void Begin()
        {
            if (!TargetConnectionSupport.IsOpen)
                TargetConnectionSupport.Open();
            connection = TargetConnectionSupport.LockIDbConnection(TargetConnectionSupport.Database);
            if (Options == null || !Options.IsOptionSupported("ExecuteAsSingleTransaction") || Options.GetValue<bool>("ExecuteAsSingleTransaction"))
                transaction = connection.BeginTransaction();
        }

        public override void WriteStatement(string comment, string statement)
        {
            if (string.IsNullOrEmpty(statement))
                return;
            using (System.Data.IDbCommand command = TargetConnectionSupport.CreateCommand(statement))
            {
                command.Connection = connection;
                command.Transaction = transaction;
                command.ExecuteNonQuery();
            }
        }

        public override void End(bool success)
        {
            try
            {
                if (transaction != null)
                {
                    if (success)
                        transaction.Commit();
                    else
                        transaction.Rollback();
                }
            }
            finally
            {
                transaction = null;
                TargetConnectionSupport.UnlockIDbConnection(connection, true, false);
                connection = null;
            }
        }
    }

    /// <summary>Lists the synchronization's actions for the wizard's summary (the action plan) instead of running them.</summary>
    public class DataPlanSynchronizationStrategy : DataSynchronizationStrategy
    {
        public DataPlanSynchronizationStrategy(IIocContainer container)
            : base(container)
        {
        }

        /// <summary>The plan: action text, image index, and the objects it touches.</summary>
        public IList<Tuple<string, int, IList<string>>> ActionPlan { get; } = new List<Tuple<string, int, IList<string>>>();

        public override void WriteStatement(string comment, string statement)
        {
            if (!string.IsNullOrEmpty(comment))
                ActionPlan.Add(Tuple.Create(comment, 0, (IList<string>)new List<string>()));
        }

        public virtual int GetKeysCount(IDbTable table, IList<IDbColumn> tableKeyColumns)
        {
            int count = 0;
            foreach (object index in table.Indexes)
                if (DatabaseSynchronizationHelper.CanDisableKey(index as IDbIndex, tableKeyColumns))
                    count++;
            return count;
        }

        protected virtual void ProcessKeysProperties(IDictionary<IDbTable, IList<IDbColumn>> tableKeyColumnsMap, bool change)
        {
        }

        public override void DisableObjects(string objectType, IDictionary<IDbTable, IList<IDbColumn>> tableKeyColumnsMap)
        {
            if (objectType == "Primary")
                ProcessKeysProperties(tableKeyColumnsMap, true);
            base.DisableObjects(objectType, tableKeyColumnsMap);
        }

        /// <summary>Adds a plan entry "disable/enable N objects" with one line per table.</summary>
        protected void AddGroup(bool enable, string disableText, string enableText, int imageIndex, int count, IList<KeyValuePair<IDbTable, int>> tables, string disableForText, string enableForText)
        {
            if (count <= 0)
                return;
            IList<string> lines = tables.Select(t => string.Format(CultureInfo.CurrentCulture, enable ? enableForText : disableForText, t.Key.FullName)).ToList();
            ActionPlan.Add(Tuple.Create(string.Format(CultureInfo.CurrentCulture, enable ? enableText : disableText, count), imageIndex, lines));
        }
    }
}
