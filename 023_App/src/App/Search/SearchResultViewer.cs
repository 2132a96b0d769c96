using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Devart.DbForge.SqlSearch.Interfaces;
using Devart.Shell.Common.Utils;
using Devart.Shell.Controls;
using DevExpress.XtraBars;

namespace App.Search
{
    /// <summary>
    /// Shows the rows a data search found in the selected table, with the cells that match the
    /// search text highlighted.
    /// </summary>
    internal class SearchResultViewer : ScalableControl, ISearchResultDetailsViewer
    {
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            BackgroundColor = SystemColors.Window
        };
        private Regex highlight;
        private ISearchResultItem item;

        public SearchResultViewer()
        {
            Controls.Add(grid);
            grid.CellFormatting += OnCellFormatting;
        }

        public void SetHighlightOptions(string filter, bool matchCase, bool wholeWords, bool useWildCards)
        {
            try
            {
                highlight = string.IsNullOrEmpty(filter) ? null
                    : new Regex(MiscUtils.GetRegexpPattern(filter, useWildCards, wholeWords, true), matchCase ? RegexOptions.None : RegexOptions.IgnoreCase);
            }
            catch (System.ArgumentException)
            {
                highlight = null;
            }
        }

        public void OnReady(ISearchResultItem searchResult)
        {
            item = searchResult;
            grid.DataSource = searchResult != null ? searchResult.GetDataTable() : null;
        }

        public BarItem[] GetToolBarItems()
        {
            return new BarItem[0];
        }

        public void UpdatePosition()
        {
            if (item != null && item.Position >= 0 && item.Position < grid.Rows.Count)
                grid.CurrentCell = grid.Rows[item.Position].Cells[0];
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (highlight != null && e.Value != null && highlight.IsMatch(e.Value.ToString()))
                e.CellStyle.BackColor = Color.Yellow;
        }
    }
}
