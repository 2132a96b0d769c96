using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Devart.DbForge.Compare.Cache;
using Devart.DbForge.Data;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// Compares the rows of the tables and views of two databases: describes both sides, pairs the objects and their
    /// columns, counts the rows, then per pair reads both sides ordered by the key and merges them.
    /// </summary>
    public abstract class DataComparison : DatabaseComparison<DataComparisonObject>, IDataComparison, IComparisonSummary
    {
        private IDbConnectionExtension sourceConnection;
        private IDbConnectionExtension targetConnection;

        protected DataComparison(IIocContainer container)
            : base(container)
        {
            Mapper = container.Resolve<DataComparisonObjectMapper>();
            Options = container.Resolve<DataComparisonOptionGroup>();
        }

        public DataComparisonObjectMapper Mapper { get; }

        protected virtual bool CanCalculateRowsInSource => false;

        protected virtual bool CanCalculateRowsInTarget => false;

        protected virtual string[] GroupNames => new[] { "Table", "View" };

        public IDictionary<string, IList<IDbObject>> SourceObjects { get; private set; }

        public IDictionary<string, IList<IDbObject>> TargetObjects { get; private set; }

        protected IDbCommandExtension SourceCommand { get; private set; }

        protected IDbCommandExtension TargetCommand { get; private set; }

        public Dictionary<DataComparisonObject, RowsInfo> SourceRows { get; private set; }

        public Dictionary<DataComparisonObject, RowsInfo> TargetRows { get; private set; }

        /// <summary>Enabled DDL triggers of the target and their count (PostgreSQL event triggers; none are read here).</summary>
        public IList<string> TargetEnabledDdlTriggers { get; } = new List<string>();

        public int TargetDdlTriggersCount => TargetEnabledDdlTriggers.Count;

        public override bool HasDifferences => Result.Objects.Any(o => o.Included &&
            (o.Status == ComparisonStatus.Different || o.Status == ComparisonStatus.OnlyInSource || o.Status == ComparisonStatus.OnlyInTarget));

        public IEnumerable<string> ObjectLines
        {
            get
            {
                foreach (DataComparisonObject item in Result.Objects)
                {
                    string status = item.Status == ComparisonStatus.Equal ? CompareSR.StatusIdentical
                        : item.Status == ComparisonStatus.NotComparable ? CompareSR.StatusNotComparable
                        : string.Format(System.Globalization.CultureInfo.CurrentCulture, CompareSR.CmdLineDifferent, item.Different.Count, item.OnlyInSource.Count, item.OnlyInTarget.Count);
                    yield return string.Format(System.Globalization.CultureInfo.CurrentCulture, CompareSR.CmdLineObjectResult, item.Name, status);
                }
                foreach (IDbObject item in Mapper.SourceUnmappedObjects)
                    yield return string.Format(System.Globalization.CultureInfo.CurrentCulture, CompareSR.CmdLineObjectResult, item.FullName, CompareSR.StatusOnlyInSource);
                foreach (IDbObject item in Mapper.TargetUnmappedObjects)
                    yield return string.Format(System.Globalization.CultureInfo.CurrentCulture, CompareSR.CmdLineObjectResult, item.FullName, CompareSR.StatusOnlyInTarget);
            }
        }

        public string Summary
        {
            get
            {
                List<DataComparisonObject> compared = Result.Objects.Where(o => o.Included).ToList();
                return string.Format(System.Globalization.CultureInfo.CurrentCulture, CompareSR.CmdLineDifferent,
                    compared.Sum(o => o.Different.Count), compared.Sum(o => o.OnlyInSource.Count), compared.Sum(o => o.OnlyInTarget.Count));
            }
        }

        public IEnumerable<IDbObject> SourceUnmappedObjects => Mapper.SourceUnmappedObjects;

        public IEnumerable<IDbObject> TargetUnmappedObjects => Mapper.TargetUnmappedObjects;

        [Obsolete]
        public virtual string[] GenerateSelectForFilterValidation(string tableName, string filter) => new string[0];

        public virtual string[] GenerateSelectForCustomQueryValidation(string query) => new string[0];

        protected override void DoDescribe()
        {
            var describer = Container.Resolve<DataComparisonDescriber>();
            describer.SourceProvider = SourceProvider;
            describer.TargetProvider = TargetProvider;
            describer.Options = Options;
            IList<Dictionary<string, IList<IDbObject>>> described = describer.Describe();
            if (described == null)
                throw describer.Error is MessageException ? describer.Error : new MessageException(describer.Error?.Message ?? "Describe failed.", describer.Error);
            SourceObjects = described[0];
            TargetObjects = described[1];
            ProgressInfo.ObjectsProcessed = SourceObjects.Values.Sum(l => l.Count) + TargetObjects.Values.Sum(l => l.Count);
        }

        private IList<IDbObject> ObjectsOf(IDictionary<string, IList<IDbObject>> objects)
        {
            var result = new List<IDbObject>();
            if (objects != null)
                foreach (string group in new[] { "Table", "View" })
                    if (objects.TryGetValue(group, out IList<IDbObject> list))
                        result.AddRange(list);
            return result;
        }

        protected override void DoMapping()
        {
            Mapper.Options = Options;
            Mapper.Map(ObjectsOf(SourceObjects), ObjectsOf(TargetObjects));
            Result.ComparisonObjects.Clear();
            Result.ComparisonObjects.AddRange(Mapper.MappedObjects);
            Mapper.ResetMapType = ResetMapType.None;
        }

        protected bool IsObjectComparable(DataComparisonObject comparisonObject)
        {
            return comparisonObject.Included && comparisonObject.Status != ComparisonStatus.NotComparable
                && comparisonObject.Source != null && comparisonObject.Target != null && comparisonObject.KeyColumns.Count > 0;
        }

        protected virtual RowsInfo GetRowsInfo(DataComparisonObject comparisonObject, bool source)
        {
            return new RowsInfo(0, 0);
        }

        protected virtual long GetAllRowsInfo(out Dictionary<DataComparisonObject, RowsInfo> allSourceRows, out Dictionary<DataComparisonObject, RowsInfo> allTargetRows)
        {
            allSourceRows = new Dictionary<DataComparisonObject, RowsInfo>();
            allTargetRows = new Dictionary<DataComparisonObject, RowsInfo>();
            long total = 0;
            foreach (DataComparisonObject item in Result.Objects.Where(IsObjectComparable))
            {
                RowsInfo source = GetRowsInfo(item, true), target = GetRowsInfo(item, false);
                allSourceRows[item] = source;
                allTargetRows[item] = target;
                total += source.TotalWeight + target.TotalWeight;
            }
            return total;
        }

        protected virtual void PreCompareObject(DataComparisonObject currentDataComparisonObject)
        {
            currentDataComparisonObject.ClearResult();
        }

        protected abstract DataComparer CreateDataComparer(CompareHelper compareHelper, IAsyncOperation asyncOperation);

        protected IDataReader ExecuteReader(IDbCommandExtension command, IDataConnectionSupport connectionSupport, string sql)
        {
            command.CommandText = sql;
            return command.ExecuteReader();
        }

        private static IDataConnectionSupport ConnectionOf(IMetadataProvider provider) => ((DatabaseMetadataProvider)provider).ConnectionSupport;

        private static IDbCommandExtension OpenCommand(IMetadataProvider provider, out IDbConnectionExtension connection)
        {
            IDataConnectionSupport support = ConnectionOf(provider);
            if (!support.IsOpen)
                support.Open();
            connection = support.LockIDbConnection(((DatabaseMetadataProvider)provider).SchemaName);
            IDbCommandExtension command = support.CreateCommand(string.Empty);
            command.Connection = connection;
            return command;
        }

        protected override void DoCompare()
        {
            SourceCommand = OpenCommand(SourceProvider, out sourceConnection);
            TargetCommand = OpenCommand(TargetProvider, out targetConnection);
            try
            {
                ProgressInfo.WeightTotal = GetAllRowsInfo(out Dictionary<DataComparisonObject, RowsInfo> sourceRows, out Dictionary<DataComparisonObject, RowsInfo> targetRows);
                SourceRows = sourceRows;
                TargetRows = targetRows;
                var helper = Container.Resolve<IDataComparisonHelper>();
                var cacheBuilder = Container.Resolve<ICacheBuilder>();
                foreach (DataComparisonObject item in Result.Objects.ToList())
                {
                    if (IsCancelRequested)
                        return;
                    if (!IsObjectComparable(item))
                        continue;
                    PreCompareObject(item);
                    CompareObject(item, helper, cacheBuilder);
                    ProgressInfo.ObjectsProcessed++;
                    OnProgress(item);
                }
            }
            finally
            {
                ConnectionOf(SourceProvider).UnlockIDbConnection(sourceConnection, true, false);
                ConnectionOf(TargetProvider).UnlockIDbConnection(targetConnection, true, false);
                SourceCommand = TargetCommand = null;
            }
        }

        private void CompareObject(DataComparisonObject item, IDataComparisonHelper helper, ICacheBuilder cacheBuilder)
        {
            string sourceSql = helper.GenerateSelect(item, ConnectionOf(SourceProvider), true, Options, out bool[] sourceIgnored);
            string targetSql = helper.GenerateSelect(item, ConnectionOf(TargetProvider), false, Options, out bool[] targetIgnored);
            using (var sourceReader = (DbDataReader)ExecuteReader(SourceCommand, ConnectionOf(SourceProvider), sourceSql))
            using (var targetReader = (DbDataReader)ExecuteReader(TargetCommand, ConnectionOf(TargetProvider), targetSql))
            {
                var sourceSchema = new CacheSchema { DataRowIndexes = DataIndexes(sourceIgnored) };
                var targetSchema = new CacheSchema { DataRowIndexes = DataIndexes(targetIgnored) };
                CacheColumnsInfo columnsInfo = cacheBuilder.BuildColumnsInfo(sourceReader.GetSchemaTable(), targetReader.GetSchemaTable(), sourceSchema.DataRowIndexes);
                item.ColumnsInfo = columnsInfo;
                var compareHelper = Container.Resolve<CompareHelper>();
                compareHelper.Options = Options;
                DataComparer comparer = CreateDataComparer(compareHelper, null);
                comparer.Initialize(columnsInfo, sourceSchema, targetSchema, cacheBuilder.Serializer);
                comparer.Compare(sourceReader, targetReader, item.KeyColumns.Count, null, Guid.NewGuid());
                item.OnlyInSource.AddRange(comparer.OnlyInSource);
                item.OnlyInTarget.AddRange(comparer.OnlyInTarget);
                item.Different.AddRange(comparer.Different);
                item.Identical.AddRange(comparer.Identical);
                if (comparer.Error != null)
                    item.Error = comparer.Error.Message;
                item.Status = item.Different.Count + item.OnlyInSource.Count + item.OnlyInTarget.Count > 0 ? ComparisonStatus.Different : ComparisonStatus.Equal;
            }
        }

        private static int[] DataIndexes(bool[] ignored)
        {
            var result = new List<int>();
            for (int i = 0; i < ignored.Length; i++)
                if (!ignored[i])
                    result.Add(i);
            return result.ToArray();
        }
    }
}
