// Stand-in for DevExpress DevExpress.XtraEditors.ListControls.LookUpListDataAdapter: the rows of a lookup's data source
// whose display text starts with the filter text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ListControls
{
    public class LookUpListDataAdapter : ILookUpDataFilter
    {
        private readonly RepositoryItemLookUpEdit item;
        private readonly List<object> visible = new List<object>();
        private string filterText = string.Empty;

        public LookUpListDataAdapter(RepositoryItemLookUpEdit item)
        {
            this.item = item;
        }

        /// <summary>The rows that pass the filter.</summary>
        public IList<object> VisibleRows => visible;

        public int VisibleCount => visible.Count;

        public int RowCount => VisibleCount;

        public event EventHandler FilteredListChanged;

        public string FilterText
        {
            get => filterText;
            set
            {
                filterText = value ?? string.Empty;
                Refresh();
            }
        }

        /// <summary>Reads the data source anew and keeps the rows matching the filter text.</summary>
        public void Refresh()
        {
            visible.Clear();
            if (item.DataSource is IEnumerable rows)
            {
                var comparison = item.CaseSensitiveSearch ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
                foreach (object row in rows)
                {
                    if (GetDisplayText(row).StartsWith(filterText, comparison))
                        visible.Add(row);
                }
            }
            FilteredListChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The text of a row: its DisplayMember property, else the row itself.</summary>
        public string GetDisplayText(object row)
        {
            if (row == null)
                return string.Empty;
            if (!string.IsNullOrEmpty(item.DisplayMember))
            {
                PropertyDescriptor property = TypeDescriptor.GetProperties(row)[item.DisplayMember];
                if (property != null)
                    return Convert.ToString(property.GetValue(row)) ?? string.Empty;
            }
            return row.ToString();
        }
    }
}
