using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using App.Search;

namespace Devart.DbForge.SqlSearch.View
{
    /// <summary>
    /// The tables and views of the checked databases for a data search, by database, with a check
    /// box each. Its presenter is <see cref="SearchScopeFilter"/>; the short member names are the
    /// ones that filter calls.
    /// </summary>
    internal class TableView : TypeViewBase
    {
        private SearchScopeFilter presenter;

        public override string DisplayText => presenter != null ? presenter.GetSelectedObjectsText() : string.Empty;

        public override bool IsAllowed => presenter != null && !presenter.GetIsLoading();

        /// <summary>Sets the presenter.</summary>
        public void fyq(SearchScopeFilter presenter)
        {
            this.presenter = presenter;
        }

        /// <summary>Drops the listed objects (before the databases are read anew).</summary>
        public void YyL(bool clear)
        {
            if (clear)
                tree.Nodes.Clear();
        }

        /// <summary>Adds one database's tables and views; all are checked while nothing narrows the search.</summary>
        public void uyX(string database, IEnumerable<string> relativeItemsRestriction, IEnumerable<string> tables)
        {
            var databaseNode = tree.Nodes.Add(database);
            databaseNode.Name = database;
            foreach (var name in (tables ?? Enumerable.Empty<string>()).Concat(relativeItemsRestriction ?? Enumerable.Empty<string>()))
            {
                var node = databaseNode.Nodes.Add(name);
                node.Name = name;
                node.Checked = presenter == null || presenter.SelectAll;
            }
            databaseNode.Checked = presenter == null || presenter.SelectAll;
        }

        public override void UpdateControls()
        {
            tree.ExpandAll();
        }

        public override void OnReady()
        {
        }

        public override void OnLeave()
        {
            if (presenter == null)
                return;
            bool all = true;
            foreach (TreeNode databaseNode in tree.Nodes)
            {
                var selected = new List<string>();
                foreach (TreeNode node in databaseNode.Nodes)
                {
                    if (node.Checked)
                        selected.Add(databaseNode.Name + "." + node.Name);
                    else
                        all = false;
                }
                presenter.UpdateObjectColumns(databaseNode.Name, selected);
            }
            presenter.SelectAll = all;
        }
    }
}
