// Stand-in for DevExpress DevExpress.XtraEditors.Filtering.FilterColumn: a column a filter can be built on, and the kind of
// conditions it takes.
using System;
using DevExpress.Data.Filtering.Helpers;

namespace DevExpress.XtraEditors.Filtering
{
    public abstract class FilterColumn
    {
        public abstract string FieldName { get; }

        public abstract Type ColumnType { get; }

        /// <summary>Text columns take text conditions, dates date conditions, the rest generic ones.</summary>
        public virtual FilterColumnClauseClass ClauseClass
        {
            get
            {
                if (ColumnType == typeof(string))
                    return FilterColumnClauseClass.String;
                if (ColumnType == typeof(DateTime))
                    return FilterColumnClauseClass.DateTime;
                return FilterColumnClauseClass.Generic;
            }
        }
    }
}
