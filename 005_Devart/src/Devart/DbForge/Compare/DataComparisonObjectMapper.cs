using System;
using System.Collections.Generic;
using System.Linq;
using Devart.DbForge.DbObjects;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// Pairs the described objects of both sides by type and name, pairs their columns by name, and picks the key the
    /// rows are matched on: the primary key, else the first unique key or unique index whose columns are all mapped.
    /// </summary>
    public class DataComparisonObjectMapper
    {
        public DataComparisonObjectMapper(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }

        public IOptionGroup Options { get; set; }

        public ResetMapType ResetMapType { get; set; }

        public IList<IDbObject> SourceUnmappedObjects { get; } = new List<IDbObject>();

        public IList<IDbObject> TargetUnmappedObjects { get; } = new List<IDbObject>();

        public List<DataComparisonObject> MappedObjects { get; } = new List<DataComparisonObject>();

        public int ProcessedObjects { get; private set; }

        protected virtual bool ShouldValidateWhenFindDbObject => false;

        public void Map(IList<IDbObject> sourceObjects, IList<IDbObject> targetObjects)
        {
            SourceUnmappedObjects.Clear();
            TargetUnmappedObjects.Clear();
            MappedObjects.Clear();
            ProcessedObjects = 0;
            PerformMapping(sourceObjects, targetObjects, true);
        }

        protected void OnObjectProcessed(int count)
        {
            ProcessedObjects += count;
        }

        protected virtual void PerformMapping(IList<IDbObject> sourceObjects, IList<IDbObject> targetObjects, bool markIncluded)
        {
            var targets = new Dictionary<string, IDbObject>(StringComparer.Ordinal);
            foreach (IDbObject target in targetObjects)
                targets[target.ObjectType + "\n" + target.Name] = target;
            foreach (IDbObject source in sourceObjects)
            {
                string key = source.ObjectType + "\n" + source.Name;
                if (targets.TryGetValue(key, out IDbObject target) && (!ShouldValidateWhenFindDbObject || target is IDbTable))
                {
                    targets.Remove(key);
                    DataComparisonObject comparisonObject = CreateComparisonObject((IDbTable)source, (IDbTable)target);
                    comparisonObject.Included = markIncluded && comparisonObject.Status != ComparisonStatus.NotComparable;
                    MappedObjects.Add(comparisonObject);
                    OnObjectProcessed(2);
                }
                else
                {
                    SourceUnmappedObjects.Add(source);
                    OnObjectProcessed(1);
                }
            }
            foreach (IDbObject target in targetObjects)
                if (targets.ContainsKey(target.ObjectType + "\n" + target.Name))
                {
                    TargetUnmappedObjects.Add(target);
                    OnObjectProcessed(1);
                }
        }

        protected virtual DataComparisonObject CreateComparisonObject(IDbTable source, IDbTable target)
        {
            var result = Container.Resolve<DataComparisonObject>();
            result.Source = source;
            result.Target = target;
            var targetColumns = new Dictionary<string, IDbColumn>(StringComparer.Ordinal);
            foreach (IDbColumn column in target.Columns)
                if (IsColumnMapable(column, out _))
                    targetColumns[column.Name] = column;
            var columns = new List<ColumnComparisonObject>();
            foreach (IDbColumn column in source.Columns)
            {
                if (!IsColumnMapable(column, out _) || !targetColumns.TryGetValue(column.Name, out IDbColumn targetColumn))
                    continue;
                var pair = Container.Resolve<ColumnComparisonObject>();
                pair.Source = column;
                pair.Target = targetColumn;
                columns.Add(pair);
            }
            List<string> key = FindKey(source, columns);
            if (key == null || columns.Count == 0)
            {
                result.Status = ComparisonStatus.NotComparable;
                return result;
            }
            foreach (string name in key)
            {
                ColumnComparisonObject pair = columns.First(c => c.Source.Name == name);
                pair.IsKey = true;
                result.KeyColumns.Add(pair);
                result.CompareColumns.Add(pair);
            }
            foreach (ColumnComparisonObject pair in columns)
                if (!pair.IsKey)
                    result.CompareColumns.Add(pair);
            return result;
        }

        /// <summary>The column names of the first usable key: all its columns mapped.</summary>
        private List<string> FindKey(IDbTable table, IList<ColumnComparisonObject> columns)
        {
            var dbTable = table as DbTable;
            if (dbTable == null)
                return null;
            var keys = new List<DbIndex>();
            DbUniqueKey primary = dbTable.PrimaryKey;
            DbIndex primaryKey = primary == null ? null : dbTable.Indexes.OfType<DbIndex>().FirstOrDefault(i => i.Name == primary.Name);
            foreach (object constraint in dbTable.Constraints)
                if (constraint is DbUniqueKey key)
                    ProcessUniqueKey(keys, key, primaryKey);
            foreach (object item in dbTable.Indexes)
                if (item is DbIndex index)
                    ProcessUniqueKey(keys, index, primaryKey);
            foreach (DbIndex index in keys)
            {
                List<string> names = index.Columns.OfType<IDbObject>().Select(c => c.Name).ToList();
                if (names.Count > 0 && names.All(n => columns.Any(c => c.Source.Name == n)))
                    return names;
            }
            return null;
        }

        /// <summary>Adds a unique index to the candidate keys; the primary key's index goes first.</summary>
        protected virtual void ProcessUniqueKey(List<DbIndex> keys, DbObject dbObject, DbIndex primaryKey)
        {
            var index = dbObject as DbIndex;
            if (index == null || keys.Contains(index))
                return;
            if (index == primaryKey)
                keys.Insert(0, index);
            else if (index.Unique)
                keys.Add(index);
        }

        /// <summary>False for columns the options leave out (blob columns with IgnoreBlobColumns); optionName names that option.</summary>
        protected virtual bool IsColumnMapable(IDbColumn column, out string optionName)
        {
            optionName = "IgnoreBlobColumns";
            if (Options != null && Options.IsOptionSupported(optionName) && Options.GetValue<bool>(optionName) && column.DataType.IsBlob)
                return false;
            optionName = null;
            return true;
        }
    }
}
