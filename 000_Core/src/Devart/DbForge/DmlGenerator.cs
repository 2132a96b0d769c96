using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>
    /// Writes DML statements (without the closing ";", which the script adds): the selectable columns in SELECT, every column in INSERT, the non-key columns in SET and the key
    /// (conditional) columns in WHERE; providers write their literals in <see cref="FormatValue(OutputProvider, DmlParameters, DmlColumnInfo, object)"/>.
    /// </summary>
    public class DmlGenerator : IDmlGenerator
    {
        public DmlGenerator(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }

        protected ClauseType ClauseType { get; set; }

        /// <summary>The FROM clause; {0} is the table.</summary>
        protected virtual string FromFormat => " FROM {0}";

        public virtual void GenerateSelect(OutputProvider output, DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues)
        {
            ClauseType = ClauseType.Select;
            output.Write("SELECT " + string.Join(", ", dmlValues.Where(c => c.IsSelectable).Select(c => c.ColumnName)));
            output.Write(string.Format(FromFormat, dmlParams.TableName));
            WriteWhere(output, dmlParams, dmlValues);
        }

        public virtual void GenerateInsert(OutputProvider output, DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues)
        {
            ClauseType = ClauseType.Insert;
            output.Write("INSERT INTO " + dmlParams.TableName + "(" + string.Join(", ", dmlValues.Select(c => c.ColumnName)) + ")");
            output.WriteLine();
            ClauseType = ClauseType.Values;
            output.Write("VALUES (");
            WriteList(output, dmlParams, dmlValues, null);
            output.Write(")");
        }

        public virtual void GenerateUpdate(OutputProvider output, DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues)
        {
            ClauseType = ClauseType.Update;
            output.Write("UPDATE " + dmlParams.TableName);
            output.WriteLine();
            ClauseType = ClauseType.Set;
            output.Write("SET ");
            WriteList(output, dmlParams, dmlValues.Where(c => !c.IsConditional).ToList(), " = ");
            WriteWhere(output, dmlParams, dmlValues);
        }

        public virtual void GenerateDelete(OutputProvider output, DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues)
        {
            ClauseType = ClauseType.Delete;
            output.Write("DELETE" + string.Format(FromFormat, dmlParams.TableName));
            WriteWhere(output, dmlParams, dmlValues);
        }

        public void GenerateMerge(OutputProvider output, DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues)
        {
            GenerateReplace(output, dmlParams, dmlValues);
        }

        /// <summary>An insert that replaces the row of the same key; providers write their form of it.</summary>
        protected virtual void GenerateReplace(OutputProvider output, DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues)
        {
            throw new NotSupportedException();
        }

        public string FormatValue(DmlParameters dmlParams, DmlColumnInfo dmlColumn, object value)
        {
            var output = new OutputProvider();
            FormatValue(output, dmlParams, dmlColumn, value);
            return output.ToString();
        }

        /// <summary>The plain literal: NULL, numbers in the invariant culture, booleans, quoted text with '' for '.</summary>
        protected virtual void FormatValue(OutputProvider output, DmlParameters dmlParams, DmlColumnInfo dmlColumn, object value)
        {
            if (value == null || value is DBNull)
                output.Write("NULL");
            else if (value is bool b)
                output.Write(b ? "true" : "false");
            else if (value is DateTime dateTime)
                output.Write("'" + dateTime.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture) + "'");
            else if (value is IConvertible convertible && IsNumber(value))
                output.Write(convertible.ToString(CultureInfo.InvariantCulture));
            else
                output.Write("'" + Convert.ToString(value, CultureInfo.InvariantCulture).Replace("'", "''") + "'");
        }

        private static bool IsNumber(object value)
        {
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }

        private void WriteList(OutputProvider output, DmlParameters dmlParams, IList<DmlColumnInfo> columns, string assignment)
        {
            for (int i = 0; i < columns.Count; i++)
            {
                if (i > 0)
                    output.Write(", ");
                if (assignment != null)
                    output.Write(columns[i].ColumnName + assignment);
                FormatValue(output, dmlParams, columns[i], columns[i].Value);
            }
        }

        private void WriteWhere(OutputProvider output, DmlParameters dmlParams, IList<DmlColumnInfo> dmlValues)
        {
            List<DmlColumnInfo> keys = dmlValues.Where(c => c.IsConditional).ToList();
            if (keys.Count == 0)
                return;
            ClauseType = ClauseType.Where;
            output.WriteLine();
            output.Write("WHERE ");
            for (int i = 0; i < keys.Count; i++)
            {
                if (i > 0)
                    output.Write(" AND ");
                output.Write(keys[i].ColumnName);
                if (keys[i].Value == null || keys[i].Value is DBNull)
                    output.Write(" IS NULL");
                else
                {
                    output.Write(" = ");
                    FormatValue(output, dmlParams, keys[i], keys[i].Value);
                }
            }
        }
    }
}
