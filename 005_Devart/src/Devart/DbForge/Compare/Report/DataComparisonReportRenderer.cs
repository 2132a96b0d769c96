using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Devart.DbForge.Compare.Cache;

namespace Devart.DbForge.Compare.Report
{
    /// <summary>Base of the data comparison reports: the objects, their row counts and their differing rows.</summary>
    public abstract class DataComparisonReportRenderer : IReportRenderer
    {
        protected static readonly CultureInfo cultureInfo = CultureInfo.InvariantCulture;

        protected DataComparisonReportRenderer(ComparisonReportOptionGroup options, DataComparison comparison, IDataSerializer serializer, IDmlGenerator dmlGenerator)
        {
            Options = options;
            Comparison = comparison;
            Serializer = serializer;
            DmlGenerator = dmlGenerator;
        }

        protected ComparisonReportOptionGroup Options { get; }

        protected DataComparison Comparison { get; }

        protected IDataSerializer Serializer { get; }

        protected IDmlGenerator DmlGenerator { get; }

        public abstract void Render(string fileName);

        protected IEnumerable<DataComparisonObject> ReportedObjects =>
            Comparison.Result.Objects.Where(o => !Options.DifferentOnly || o.Status == ComparisonStatus.Different);

        protected static string StatusText(DataComparisonObject item)
        {
            switch (item.Status)
            {
                case ComparisonStatus.Equal: return CompareSR.StatusIdentical;
                case ComparisonStatus.Different: return CompareSR.StatusDifferent;
                case ComparisonStatus.NotComparable: return CompareSR.StatusNotComparable;
                default: return item.Status.ToString();
            }
        }

        /// <summary>A cached value as text: its SQL literal by the provider's DML generator.</summary>
        protected string FormatValue(ColumnComparisonObject column, object value)
        {
            if (value == null || value is DBNull)
                return "NULL";
            var info = new DmlColumnInfo { ColumnName = column.Name, ColumnType = column.Source.DataType.Name, ConvertType = column.Source.DataType.Name };
            try
            {
                return DmlGenerator.FormatValue(new DmlParameters(), info, value);
            }
            catch (Exception)
            {
                return Convert.ToString(value, cultureInfo);
            }
        }

        protected static IDatabaseProviderService ProviderService => Devart.Shell.ServiceManager.TryGetService<IDatabaseProviderService>();
    }
}
