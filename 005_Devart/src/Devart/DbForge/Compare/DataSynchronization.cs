using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Devart.DbForge.Compare.Cache;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// Makes the target's rows match the source's: per included object, DELETE the rows only in the target, UPDATE the
    /// different rows and INSERT the rows only in the source, between disabling and restoring what the options name;
    /// the statements go to the strategy of the SynchronizeType option (script file or execution).
    /// </summary>
    public class DataSynchronization : IDataSynchronization
    {
        public DataSynchronization(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }

        public DataComparison ComparisonResult { get; private set; }

        /// <summary>The comparison and synchronization options (read as one group).</summary>
        public IDataComparisonOptions Options { get; private set; }

        IOptionGroup IStorageSynchronization.Options => Options;

        public IMetadataProvider SourceProvider { get; private set; }

        public IMetadataProvider TargetProvider { get; private set; }

        public bool SourceToTargetDirection => true;

        public string DocumentBaseName { get; set; }

        public IList<string> TargetEnabledTriggers { get; set; }

        public int TargetDdlTriggersCount { get; set; }

        public IDataSynchronizationStrategy SynchronizationStrategy { get; private set; }

        public IDictionary<IDbTable, IList<IDbColumn>> TargetTablesKeyColumnsMap { get; } = new Dictionary<IDbTable, IList<IDbColumn>>();

        public void Initialize(DataComparison comparisonResult, IDataComparisonOptions options, IMetadataProvider sourceProvider, IMetadataProvider targetProvider)
        {
            ComparisonResult = comparisonResult;
            Options = options;
            SourceProvider = sourceProvider;
            TargetProvider = targetProvider;
        }

        private bool Option(string name) => Options.IsOptionSupported(name) && Options.GetValue(name) is bool value && value;

        protected virtual bool NeedDisableOrDropObject => Option("DisableDmlTriggers") || Option("DisableForeignKeys") || Option("DropCheckConstraints") || Option("DropKeys");

        protected virtual void DisableObjects(IList<IDbTable> targetTables)
        {
            if (Option("DisableDmlTriggers"))
                SynchronizationStrategy.DisableObjects("Trigger", TargetTablesKeyColumnsMap);
            if (Option("DisableForeignKeys"))
                SynchronizationStrategy.DisableObjects("ForeignKey", TargetTablesKeyColumnsMap);
            if (Option("DropCheckConstraints"))
                SynchronizationStrategy.DisableObjects("CheckConstraint", TargetTablesKeyColumnsMap);
            if (Option("DropKeys"))
                SynchronizationStrategy.DisableObjects("Primary", TargetTablesKeyColumnsMap);
        }

        protected virtual void EnableObjects(IList<IDbTable> targetTables)
        {
            if (Option("DropKeys"))
                SynchronizationStrategy.EnableObjects("Primary", TargetTablesKeyColumnsMap);
            if (Option("DropCheckConstraints"))
                SynchronizationStrategy.EnableObjects("CheckConstraint", TargetTablesKeyColumnsMap);
            if (Option("DisableForeignKeys"))
                SynchronizationStrategy.EnableObjects("ForeignKey", TargetTablesKeyColumnsMap);
            if (Option("DisableDmlTriggers"))
                SynchronizationStrategy.EnableObjects("Trigger", TargetTablesKeyColumnsMap);
        }

        private IEnumerable<DataComparisonObject> ObjectsToSynchronize =>
            ComparisonResult.Result.Objects.Where(o => o.Included && o.CanSynchronize && o.Status == ComparisonStatus.Different);

        /// <summary>Picks the strategy of the SynchronizeType option and the target tables with their key columns.</summary>
        public virtual void InitializeSyncPlan(IList<Tuple<string, int, IList<string>>> actionPlan)
        {
            SynchronizeType type = Options.IsOptionSupported("SynchronizeType") ? Options.GetValue<SynchronizeType>("SynchronizeType") : SynchronizeType.File;
            if (actionPlan != null)
                SynchronizationStrategy = Container.Resolve<DataPlanSynchronizationStrategy>();
            else if (type == SynchronizeType.Execute)
                SynchronizationStrategy = Container.Resolve<DataDirectSynchronizationStrategy>();
            else
            {
                var fileStrategy = Container.Resolve<DataFileSynchronizationStrategy>();
                fileStrategy.FileName = Options.GetValue<string>("SynchronizationFileName");
                SynchronizationStrategy = fileStrategy;
            }
            SynchronizationStrategy.Options = Options;
            TargetTablesKeyColumnsMap.Clear();
            foreach (DataComparisonObject item in ObjectsToSynchronize)
                TargetTablesKeyColumnsMap[item.Target] = item.KeyColumns.Select(c => c.Target).ToList();
        }

        public void Synchronize()
        {
            InitializeSyncPlan(null);
            SynchronizationStrategy.Initialize(Container.Resolve<IDataSerializer>());
            var dmlGenerator = Container.Resolve<IDmlGenerator>();
            IList<IDbTable> tables = TargetTablesKeyColumnsMap.Keys.ToList();
            bool success = false;
            SynchronizationStrategy.Begin();
            try
            {
                if (NeedDisableOrDropObject)
                    DisableObjects(tables);
                // Deletes go children first, updates and inserts parents first, so foreign keys in place hold.
                List<DataComparisonObject> objects = ParentsFirst(ObjectsToSynchronize.ToList());
                for (int i = objects.Count - 1; i >= 0; i--)
                    WriteObjectStatements(objects[i], dmlGenerator, true);
                foreach (DataComparisonObject item in objects)
                    WriteObjectStatements(item, dmlGenerator, false);
                if (NeedDisableOrDropObject)
                    EnableObjects(tables);
                success = true;
            }
            finally
            {
                SynchronizationStrategy.End(success);
            }
        }

        /// <summary>The objects with the tables their foreign keys reference before them (a cycle keeps its order).</summary>
        private static List<DataComparisonObject> ParentsFirst(IList<DataComparisonObject> objects)
        {
            var result = new List<DataComparisonObject>();
            var visited = new HashSet<DataComparisonObject>();
            void Visit(DataComparisonObject item)
            {
                if (!visited.Add(item))
                    return;
                foreach (DataComparisonObject parent in objects.Where(o => o != item && References(item.Target.Model, o.Target.Model)))
                    Visit(parent);
                result.Add(item);
            }
            foreach (DataComparisonObject item in objects)
                Visit(item);
            return result;
        }

        private static bool References(IDbObjectModel child, IDbObjectModel parent)
        {
            IList<IDbObjectModel> constraints = (child as ITableModel)?.Constraints;
            return constraints != null && constraints.OfType<DbObjectModels.Common.ForeignKeyModel>().Select(fk => fk.TargetTable).Any(t => t != null
                && (t.Object == parent || t.Name == parent.Name && t.Parent?.Name == parent.Parent?.Name));
        }

        private void WriteObjectStatements(DataComparisonObject item, IDmlGenerator dmlGenerator, bool deletes)
        {
            var parameters = new DmlParameters { TableName = item.Target.Model.ModelName.ValidFullName, ServerInformation = item.Target.ServerInformation };
            string name = item.Target.FullName;
            string comment = string.Format(CultureInfo.CurrentCulture, CompareSR.ScriptDeleting, name);
            if (deletes)
            {
                foreach (Record record in item.OnlyInTarget)
                {
                    SynchronizationStrategy.WriteStatement(comment, Generate(dmlGenerator.GenerateDelete, parameters, CreateColumns(item, record, true, true)));
                    comment = null;
                }
                return;
            }
            comment = string.Format(CultureInfo.CurrentCulture, CompareSR.ScriptUpdating, name);
            foreach (ComparingRecords pair in item.Different)
            {
                SynchronizationStrategy.WriteStatement(comment, Generate(dmlGenerator.GenerateUpdate, parameters, CreateColumns(item, pair.Source, false, false)));
                comment = null;
            }
            comment = string.Format(CultureInfo.CurrentCulture, CompareSR.ScriptInserting, name);
            foreach (Record record in item.OnlyInSource)
            {
                SynchronizationStrategy.WriteStatement(comment, Generate(dmlGenerator.GenerateInsert, parameters, CreateColumns(item, record, false, false)));
                comment = null;
            }
        }

        private static string Generate(Action<OutputProvider, DmlParameters, IList<DmlColumnInfo>> generate, DmlParameters parameters, IList<DmlColumnInfo> columns)
        {
            var output = new OutputProvider();
            generate(output, parameters, columns);
            return output.ToString();
        }

        /// <summary>One column info per compared column with the record's value; key columns are the WHERE conditions.</summary>
        private static IList<DmlColumnInfo> CreateColumns(DataComparisonObject item, Record record, bool keysOnly, bool unused)
        {
            var result = new List<DmlColumnInfo>();
            for (int i = 0; i < item.CompareColumns.Count; i++)
            {
                ColumnComparisonObject column = item.CompareColumns[i];
                if (keysOnly && !column.IsKey)
                    continue;
                IDataTypeModel type = column.Target.DataType.Model;
                result.Add(new DmlColumnInfo
                {
                    ColumnName = column.Target.Model.ModelName.ValidName,
                    ColumnType = column.Target.DataType.Name,
                    ConvertType = column.Target.DataType.Name,
                    ColumnPrecision = type?.Precision,
                    ColumnScale = type?.Scale,
                    Values = new[] { record.Values[i] },
                    IsConditional = column.IsKey
                });
            }
            return result;
        }
    }
}
