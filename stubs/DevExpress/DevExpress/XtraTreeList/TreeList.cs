// Stand-in for DevExpress DevExpress.XtraTreeList.TreeList: a thin WinForms class with only the members the parts call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// A tree grid over a ListView in details view: the rows are the nodes of the virtual data source, depth first,
    /// the first column indented by the depth; the cells come from IVirtualTreeListData.
    /// </summary>
    public partial class TreeList : UserControl, System.ComponentModel.ISupportInitialize
    {
        /// <summary>A node of a virtual tree list supplies its own cells and children.</summary>
        public interface IVirtualTreeListData
        {
            void VirtualTreeGetCellValue(VirtualTreeGetCellValueInfo info);

            void VirtualTreeGetChildNodes(VirtualTreeGetChildNodesInfo info);

            void VirtualTreeSetCellValue(VirtualTreeSetCellValueInfo info);
        }

        private readonly ListView listView;
        private object dataSource;

        public TreeList()
        {
            listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
            Controls.Add(listView);
        }

        public ListView ListView => listView;

        /// <summary>Designer batching; the stand-in applies every setting at once.</summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();

        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();

        public ScrollVisibility HorzScrollVisibility { get; set; } = ScrollVisibility.Auto;

        /// <summary>The in-place editors the columns use.</summary>
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                RefreshDataSource();
            }
        }

        /// <summary>The data objects of the rows, in display order.</summary>
        public IList<object> Nodes { get; } = new List<object>();

        /// <summary>Whether the filter hides the node (true) or leaves it shown; the base hides none.</summary>
        protected virtual bool DoFilterNode(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            return false;
        }

        public void RefreshDataSource()
        {
            listView.BeginUpdate();
            try
            {
                listView.Items.Clear();
                listView.Columns.Clear();
                Nodes.Clear();
                List<TreeListColumn> visible = Columns.Where(c => c.Visible).ToList();
                foreach (TreeListColumn column in visible)
                    listView.Columns.Add(column.Name, column.Caption ?? column.Name, column.Width);
                if (dataSource is IVirtualTreeListData root)
                    AddNode(root, 0, visible);
            }
            finally
            {
                listView.EndUpdate();
            }
        }

        private void AddNode(IVirtualTreeListData node, int level, List<TreeListColumn> columns)
        {
            var cells = new string[Math.Max(columns.Count, 1)];
            for (int i = 0; i < columns.Count; i++)
            {
                var info = new VirtualTreeGetCellValueInfo(node, columns[i]);
                node.VirtualTreeGetCellValue(info);
                cells[i] = Convert.ToString(info.CellData, CultureInfo.CurrentCulture) ?? string.Empty;
            }
            cells[0] = new string(' ', level * 4) + cells[0];
            listView.Items.Add(new ListViewItem(cells) { Tag = node });
            Nodes.Add(node);
            var children = new VirtualTreeGetChildNodesInfo(node);
            node.VirtualTreeGetChildNodes(children);
            if (children.Children != null)
            {
                foreach (object child in children.Children)
                {
                    if (child is IVirtualTreeListData data)
                        AddNode(data, level + 1, columns);
                }
            }
        }
    }
}
