using System;
using System.Collections.Generic;
using System.Data.Common;
using Devart.DbForge.Compare.Cache;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// Compares the rows of the two sides of one object: both are read into records, sorted on the first keysCount
    /// columns with the columns' compare functions, and merged; rows with equal keys are compared on all columns.
    /// </summary>
    public class DataComparer
    {
        private readonly CompareHelper compareHelper;
        private readonly IAsyncOperation asyncOperation;
        protected RecordsReader sourceReader;
        protected RecordsReader targetReader;
        private CompareFunction[] compareFunctions;
        private CacheColumnsInfo columnsInfo;

        public DataComparer(CompareHelper compareHelper, bool readSpecificValues, IAsyncOperation asyncOperation)
        {
            this.compareHelper = compareHelper;
            this.asyncOperation = asyncOperation;
            ReadSpecificValues = readSpecificValues;
        }

        public bool ReadSpecificValues { get; }

        public bool SkipRequested { get; set; }

        public Exception Error { get; private set; }

        public List<Record> OnlyInSource { get; } = new List<Record>();

        public List<Record> OnlyInTarget { get; } = new List<Record>();

        public List<ComparingRecords> Different { get; } = new List<ComparingRecords>();

        public List<ComparingRecords> Identical { get; } = new List<ComparingRecords>();

        public void Initialize(CacheColumnsInfo columnsInfo, CacheSchema sourceSchema, CacheSchema targetSchema, IDataSerializer serializer)
        {
            this.columnsInfo = columnsInfo;
            sourceReader = CreateRecordsReader();
            sourceReader.Initialize(columnsInfo, sourceSchema, serializer);
            targetReader = CreateRecordsReader();
            targetReader.Initialize(columnsInfo, targetSchema, serializer);
            compareFunctions = new CompareFunction[columnsInfo.Columns.Count];
            for (int i = 0; i < compareFunctions.Length; i++)
                compareFunctions[i] = compareHelper.GetCompareFunction(columnsInfo.Columns[i]);
        }

        protected virtual RecordsReader CreateRecordsReader()
        {
            return new RecordsReader();
        }

        protected void OnReaderError(RecordsReader reader, Exception exception)
        {
            Error = exception;
        }

        public virtual void Compare(DbDataReader readerSource, DbDataReader readerTarget, int keysCount, IList<string> collations, Guid setId)
        {
            List<Record> source = sourceReader.ReadAll(readerSource);
            List<Record> target = targetReader.ReadAll(readerTarget);
            Comparison<Record> byKey = (a, b) => CompareColumns(new ComparingRecords(a, b), 0, keysCount);
            source.Sort(byKey);
            target.Sort(byKey);
            int s = 0, t = 0;
            while (s < source.Count || t < target.Count)
            {
                if (SkipRequested || (asyncOperation != null && asyncOperation.CancelRequested))
                    return;
                if (t >= target.Count)
                {
                    OnlyInSource.Add(source[s++]);
                    continue;
                }
                if (s >= source.Count)
                {
                    OnlyInTarget.Add(target[t++]);
                    continue;
                }
                var pair = new ComparingRecords(source[s], target[t]);
                int keyOrder = CompareColumns(pair, 0, keysCount);
                if (keyOrder < 0)
                    OnlyInSource.Add(source[s++]);
                else if (keyOrder > 0)
                    OnlyInTarget.Add(target[t++]);
                else
                {
                    (CompareColumns(pair, keysCount, compareFunctions.Length) == 0 ? Identical : Different).Add(pair);
                    s++;
                    t++;
                }
            }
        }

        private int CompareColumns(ComparingRecords pair, int from, int to)
        {
            for (int i = from; i < to; i++)
            {
                int result = compareFunctions[i](pair, i, columnsInfo.Columns[i].DataOffset);
                if (result != 0)
                    return result;
            }
            return 0;
        }
    }
}
