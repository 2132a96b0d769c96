using System.Collections.Generic;
using System.Linq;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// Writes the query that reads the compared columns (key columns first) of one side of an object, ordered by the
    /// key, with the provider's DML generator.
    /// </summary>
    public class DataComparisonHelper : IDataComparisonHelper
    {
        public DataComparisonHelper(IIocContainer container)
        {
            Container = container;
            DmlGenerator = container.Resolve<IDmlGenerator>();
        }

        protected IIocContainer Container { get; }

        public IDmlGenerator DmlGenerator { get; }

        public virtual string GenerateSelect(DataComparisonObject comparisonObject, IDataConnectionSupport connection, bool source, IOptionGroup options, out bool[] ignoredColumns)
        {
            List<DmlColumnInfo> columns = CreateDmlColumns(source, comparisonObject, options, out ignoredColumns);
            IDbTable table = source ? comparisonObject.Source : comparisonObject.Target;
            // The generator writes each column's name: a column read through an expression is written as the expression.
            var selectColumns = columns.Select(c => new DmlColumnInfo
            {
                ColumnName = string.IsNullOrEmpty(c.Expression) ? c.ColumnName : c.Expression,
                IsSelectable = c.IsSelectable
            }).ToList();
            var output = new OutputProvider();
            DmlGenerator.GenerateSelect(output, new DmlParameters { TableName = table.Model.ModelName.ValidFullName, ServerInformation = table.ServerInformation }, selectColumns);
            List<string> order = columns.Where(c => c.IsOrderable).Select(c => c.ColumnName).ToList();
            if (order.Count > 0)
            {
                output.WriteLine();
                output.Write("ORDER BY " + string.Join(", ", order));
            }
            return output.ToString();
        }

        /// <summary>
        /// One column info per compared column (key columns orderable), each followed by the provider's helper columns;
        /// ignoredColumns flags the selected entries that are no compared column.
        /// </summary>
        public virtual List<DmlColumnInfo> CreateDmlColumns(bool source, DataComparisonObject comparisonObject, IOptionGroup options, out bool[] ignoredColumns)
        {
            var list = new List<DmlColumnInfo>();
            var ignored = new List<bool>();
            foreach (ColumnComparisonObject column in comparisonObject.CompareColumns)
            {
                IDbColumn dbColumn = source ? column.Source : column.Target;
                IDbColumn otherColumn = source ? column.Target : column.Source;
                IDataTypeModel type = dbColumn.DataType.Model;
                var info = new DmlColumnInfo
                {
                    ColumnName = dbColumn.Model.ModelName.ValidName,
                    ColumnType = dbColumn.DataType.Name,
                    ConvertType = dbColumn.DataType.Name,
                    ColumnPrecision = type?.Precision,
                    ColumnScale = type?.Scale,
                    IsSelectable = true,
                    IsOrderable = column.IsKey
                };
                list.Add(info);
                ignored.Add(false);
                int before = list.Count;
                int added = InsertAdditionalColumnInfo(list, source, column, info);
                for (int i = before; i < list.Count; i++)
                    if (list[i].IsSelectable)
                        ignored.Add(true);
            }
            ignoredColumns = ignored.ToArray();
            return list;
        }

        /// <summary>Adds helper columns after a compared column; returns how many.</summary>
        protected virtual int InsertAdditionalColumnInfo(IList<DmlColumnInfo> list, bool bSource, ColumnComparisonObject column, DmlColumnInfo additionalInfo)
        {
            return 0;
        }
    }
}
