/*
 * Makes the grid's filter editor treat columns it would classify as generic as string columns.
 * SearchResultGridView builds an ObjectFilterColumnCollection, which wraps each grid column in an
 * ObjectFilterColumn. That column changes only the clause class it reports.
 */
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraEditors.Filtering;

using DevExpress.XtraGrid.FilterEditor;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace App.Search
{
    class ObjectFilterColumn : GridFilterColumn
    {
        public ObjectFilterColumn(GridColumn column)
            :
            base(column)
        {
        }

        /// <summary>
        /// Generic becomes String, so such columns are offered the string filter clauses; every
        /// other class passes through unchanged.
        /// </summary>
        public override FilterColumnClauseClass ClauseClass
        {
            get
            {
                FilterColumnClauseClass clauseClass = base.ClauseClass;

                if (clauseClass == FilterColumnClauseClass.Generic)
                {
                    return FilterColumnClauseClass.String;
                }

                return clauseClass;
            }
        }
    }
}

namespace Devart.DbForge.SqlSearch.Controls
{
    using App.Search;

    class SearchResultGridView : GridView
    {
        /// <summary>
        /// Replaces the default filter column collection so the filter editor works with
        /// ObjectFilterColumn instances.
        /// </summary>
        protected override FilterColumnCollection CreateFilterColumnCollection()
        {
            return new ObjectFilterColumnCollection(this);
        }
    }
}

namespace App.Search
{
    using Devart.DbForge.SqlSearch.Controls;

    class ObjectFilterColumnCollection : ViewFilterColumnCollection
    {
        public ObjectFilterColumnCollection(GridView view)
            :
            base(view)
        {
        }

        /// <summary>
        /// Called for each grid column the collection wraps.
        /// </summary>
        protected override DevExpress.XtraEditors.Filtering.FilterColumn CreateFilterColumn(DevExpress.XtraGrid.Columns.GridColumn column)
        {
            return new ObjectFilterColumn(column);
        }
    }
}
