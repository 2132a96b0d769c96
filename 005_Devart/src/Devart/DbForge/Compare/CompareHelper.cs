using System;
using System.Collections;
using System.Data.SqlTypes;
using Devart.DbForge.Compare.Cache;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// Picks the compare function of each cached column type. The common ones compare Record.Values with nulls first
    /// (as NullableReverseSign says), strings by the IgnoreCase option and dates by the IsIgnoreTime option.
    /// </summary>
    public class CompareHelper
    {
        private IOptionGroup options;

        public IOptionGroup Options
        {
            get { return options; }
            set
            {
                options = value;
                IgnoreTime = GetOption("IsIgnoreTime");
                IgnoreCase = GetOption("IgnoreCase");
            }
        }

        public bool IgnoreTime { get; set; }

        public bool IgnoreCase { get; set; }

        private bool GetOption(string name) => options != null && options.IsOptionSupported(name) && options.GetValue(name) is bool value && value;

        /// <summary>The order of a null against a value: -1 puts nulls first.</summary>
        protected virtual int NullableReverseSign => 1;

        public CompareFunction GetCompareFunction(CacheColumnInfo columnInfo)
        {
            return GetCompareFunction(ref columnInfo, false);
        }

        protected virtual CompareFunction GetCompareFunction(ref CacheColumnInfo columnInfo, bool demandConvert)
        {
            switch (columnInfo.DataType)
            {
                case CacheDataType.String:
                case CacheDataType.XmlUtf8String:
                    return CompareStrings;
                case CacheDataType.DateTime:
                    return CompareDateTimes;
                case CacheDataType.Binary:
                    return CompareBinary;
                default:
                    return CompareObjects;
            }
        }

        /// <summary>Null against value by NullableReverseSign; 0 when both are null; null when neither is.</summary>
        protected int? CompareNulls(object source, object target)
        {
            bool sourceNull = source == null || source is DBNull || (source is INullable n1 && n1.IsNull);
            bool targetNull = target == null || target is DBNull || (target is INullable n2 && n2.IsNull);
            if (sourceNull && targetNull)
                return 0;
            if (sourceNull)
                return NullableReverseSign;
            if (targetNull)
                return -NullableReverseSign;
            return null;
        }

        private int CompareStrings(ComparingRecords row, int valueIndex, int dataOffset)
        {
            object source = row.Source.Values[valueIndex], target = row.Target.Values[valueIndex];
            return CompareNulls(source, target) ?? string.Compare(source.ToString(), target.ToString(), IgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
        }

        private int CompareDateTimes(ComparingRecords row, int valueIndex, int dataOffset)
        {
            object source = row.Source.Values[valueIndex], target = row.Target.Values[valueIndex];
            int? nulls = CompareNulls(source, target);
            if (nulls.HasValue)
                return nulls.Value;
            DateTime s = (DateTime)source, t = (DateTime)target;
            return IgnoreTime ? s.Date.CompareTo(t.Date) : s.CompareTo(t);
        }

        private int CompareBinary(ComparingRecords row, int valueIndex, int dataOffset)
        {
            object source = row.Source.Values[valueIndex], target = row.Target.Values[valueIndex];
            int? nulls = CompareNulls(source, target);
            if (nulls.HasValue)
                return nulls.Value;
            byte[] s = (byte[])source, t = (byte[])target;
            for (int i = 0; i < Math.Min(s.Length, t.Length); i++)
                if (s[i] != t[i])
                    return s[i].CompareTo(t[i]);
            return s.Length.CompareTo(t.Length);
        }

        private int CompareObjects(ComparingRecords row, int valueIndex, int dataOffset)
        {
            object source = row.Source.Values[valueIndex], target = row.Target.Values[valueIndex];
            return CompareNulls(source, target) ?? CompareValues(source, target);
        }

        /// <summary>Compares two non-null values: by IComparable when of one type, else by their text.</summary>
        public static int CompareValues(object source, object target)
        {
            if (source.GetType() == target.GetType() && source is IComparable comparable)
                return comparable.CompareTo(target);
            if (IsNumber(source) && IsNumber(target))
                return Convert.ToDecimal(source).CompareTo(Convert.ToDecimal(target));
            if (source is IEnumerable && !(source is string) && target is IEnumerable && !(target is string))
            {
                IEnumerator s = ((IEnumerable)source).GetEnumerator(), t = ((IEnumerable)target).GetEnumerator();
                while (true)
                {
                    bool hasS = s.MoveNext(), hasT = t.MoveNext();
                    if (!hasS || !hasT)
                        return hasS.CompareTo(hasT);
                    int result = s.Current == null || t.Current == null ? (s.Current == null).CompareTo(t.Current == null) * -1 : CompareValues(s.Current, t.Current);
                    if (result != 0)
                        return result;
                }
            }
            return string.CompareOrdinal(Convert.ToString(source, System.Globalization.CultureInfo.InvariantCulture), Convert.ToString(target, System.Globalization.CultureInfo.InvariantCulture));
        }

        private static bool IsNumber(object value) => value is byte || value is short || value is int || value is long || value is float || value is double || value is decimal || value is sbyte || value is ushort || value is uint || value is ulong;
    }
}
