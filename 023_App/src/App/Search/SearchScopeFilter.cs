/*
 * Tracks the scope of a search and turns it into summary text. It keeps whether all objects are
 * selected, how many selections were added, and which tables belong to each database. The table
 * groups live in the SearchState passed in; UpdateObjectColumns edits them and
 * GetSelectedObjectsText reads them. Selection resets and additions are forwarded to the results
 * view.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Devart.DbForge.SqlSearch.Controls;
using Devart.DbForge.SqlSearch.Interfaces;
using Devart.DbForge;
using Devart.Shell;
using System;
using TablesSelectionView = Devart.DbForge.SqlSearch.View.TableView;

namespace App.Search
{
    partial class SearchScopeFilter
    {
        private readonly TablesSelectionView resultForm;
        private readonly SearchState searchControl;

        /// <summary>
        /// Starts in the loading state with SelectAll on, and hands itself to the results view
        /// before storing searchControl.
        /// </summary>
        public SearchScopeFilter(SearchState searchControl, TablesSelectionView resultForm)
        {
            SetIsLoading(true);

            this.resultForm = resultForm;
            this.resultForm.fyq(this);
            this.searchControl = searchControl;

            SelectAll = true;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string GetSelectedObjectsText()
        {
            // With SelectAll on, the all-objects text is returned whatever the count or the groups
            // hold.
            if (SelectAll)
            {
                return CommonServicesSR.SqlSearchObjectsString;
            }

            // The selection count, not the groups, decides when the no-objects text is shown.
            if (GetSelectedCount() == 0)
            {
                return CommonServicesSR.SqlSearchNoObjectsFound;
            }

            string delimiter = ".";
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            int notDisplayedItems = 10;
            bool truncated = false;
            foreach (KeyValuePair<string, ICollection<string>> pair in this.searchControl.GetObjectGroups())
            {
                foreach (string item in pair.Value)
                {
                    // Each name is cut after its first dot, so "sales.orders" becomes "orders"; a
                    // name without a dot is kept whole.
                    sb.AppendFormat((sb.Length == 0) ? "{0}" : "; {0}", item.Substring(item.IndexOf(delimiter) + 1));

                    // The counter is tested before it is decremented, so it first falls below zero
                    // on the twelfth item. Twelve names are written, then "..." follows and both
                    // loops stop.
                    if (notDisplayedItems-- < 0)
                    {
                        sb.Append("...");
                        truncated = true;

                        break;
                    }
                }

                if (truncated)
                {
                    break;
                }
            }

            return sb.ToString();
        }

        [System.Runtime.CompilerServices.SpecialName]
        public int GetSearchImageIndex()
        {
            return imageIndexChecked;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public int GetClearImageIndex()
        {
            return imageIndexReloadData;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public bool GetIsLoading()
        {
            return inProcess;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetIsLoading(bool value)
        {
            inProcess = value;
        }

        public bool SelectAll
        {
            get
            {
                return selectAll;
            }
            set
            {
                selectAll = value;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public int GetSelectedCount()
        {
            return elementCount;
        }

        [System.Runtime.CompilerServices.SpecialName]
        private void SetSelectedCount(int value)
        {
            elementCount = value;
        }

        public void ResetSelection()
        {
            // The count is zeroed before either branch, on whichever thread calls this.
            SetSelectedCount(0);

            // Off the UI thread, the view reset goes through ServiceManager.SyncInvoke instead of
            // being called directly.
            if (ServiceManager.SyncInvoke.InvokeRequired)
            {
                ServiceManager.SyncInvoke.Invoke(new Action(ResetView), null);

                return;
            }

            resultForm.YyL(true);
        }

        public void NotifySelectionAdded(string database, IEnumerable<string> relativeItemsRestriction, IEnumerable<string> tables)
        {
            // The count grows by one per call, however many tables are passed.
            int elementCount = GetSelectedCount();

            SetSelectedCount(elementCount + 1);

            resultForm.uyX(database, relativeItemsRestriction, tables);
        }

        public void UpdateObjectColumns(string database, ICollection<string> tables)
        {
            // A database with no tables is removed rather than stored, so this method never leaves
            // an empty entry in the groups.
            if (tables.Count > 0)
            {
                this.searchControl.GetObjectGroups()[database] = tables;
            }
            else
            {
                this.searchControl.GetObjectGroups().Remove(database);
            }
        }

        private void ResetView()
        {
            resultForm.YyL(true);
        }

    }
}
