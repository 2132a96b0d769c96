using System.Collections;
using System.Collections.Generic;

namespace Devart.DbForge
{
    /// <summary>
    /// A column of a DML statement: its name as it stands in SQL, the type its values are written as, its values
    /// (the first is the value of the statement), and whether it is a key of the WHERE clause.
    /// </summary>
    public class DmlColumnInfo
    {
        public string ColumnName { get; set; }

        public string ConvertType { get; set; }

        /// <summary>The column's own type name (ConvertType is the type it is converted to).</summary>
        public string ColumnType { get; set; }

        /// <summary>What a SELECT reads instead of the bare column name (a cast, a trim...); null for the column itself.</summary>
        public string Expression { get; set; }

        public int? ColumnPrecision { get; set; }

        public int? ColumnScale { get; set; }

        public IList Values { get; set; }

        public bool IsAlreadyFormatted { get; set; }

        public bool IsConditional { get; set; }

        public bool IsOrderable { get; set; }

        public bool IsSelectable { get; set; } = true;

        public IDictionary<string, object> ExtendedProperties { get; } = new Dictionary<string, object>();

        public object Value => Values != null && Values.Count > 0 ? Values[0] : null;
    }
}
