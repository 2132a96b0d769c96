using System.Collections.Generic;
using Devart.DbForge.Compare.Cache;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// A pair of mapped tables or views of a data comparison: the compared columns (key columns first), and after the
    /// comparison the rows that differ, exist on one side only, or are identical.
    /// </summary>
    public class DataComparisonObject : IComparisonObject
    {
        public DataComparisonObject(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }

        public IDbTable Source { get; set; }

        public IDbTable Target { get; set; }

        public IList<ColumnComparisonObject> CompareColumns { get; } = new List<ColumnComparisonObject>();

        public IList<ColumnComparisonObject> KeyColumns { get; } = new List<ColumnComparisonObject>();

        public bool IsSourceFiltered => !string.IsNullOrEmpty(SourceFilter);

        public bool IsTargetFiltered => !string.IsNullOrEmpty(TargetFilter);

        public string SourceFilter { get; set; }

        public string TargetFilter { get; set; }

        public bool Included { get; set; } = true;

        public ComparisonStatus Status { get; set; }

        public string Name => (Source ?? Target)?.FullName;

        public string ObjectType => (Source ?? Target)?.ObjectType;

        /// <summary>The cache layout of the compared columns, as the rows were read.</summary>
        public CacheColumnsInfo ColumnsInfo { get; set; }

        public List<Record> OnlyInSource { get; } = new List<Record>();

        public List<Record> OnlyInTarget { get; } = new List<Record>();

        public List<ComparingRecords> Different { get; } = new List<ComparingRecords>();

        public List<ComparingRecords> Identical { get; } = new List<ComparingRecords>();

        public string Error { get; set; }

        public bool CanSynchronize => Source != null && Target != null && CanSynchronizeObjectOfType(Target.ObjectType);

        public virtual string GetObjectFullName(GetFullNamePurpose purpose, IDbObject dbObject, IOptionGroup options, IServerInformation serverInfo)
        {
            return dbObject?.FullName ?? string.Empty;
        }

        protected virtual bool CanSynchronizeObjectOfType(string objectType)
        {
            return objectType == "Table";
        }

        public void ClearResult()
        {
            OnlyInSource.Clear();
            OnlyInTarget.Clear();
            Different.Clear();
            Identical.Clear();
            Error = null;
            Status = ComparisonStatus.NotCompared;
        }
    }
}
