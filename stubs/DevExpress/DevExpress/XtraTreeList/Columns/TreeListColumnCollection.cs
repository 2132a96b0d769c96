// Stand-in for DevExpress DevExpress.XtraTreeList.Columns.TreeListColumnCollection: a thin WinForms class with only the members the parts call.
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumnCollection : List<TreeListColumn>
    {
        public TreeListColumn this[string name] => Find(c => c.Name == name);

        /// <summary>Adds a visible unbound column at the end.</summary>
        public TreeListColumn Add()
        {
            var column = new TreeListColumn { Visible = true, VisibleIndex = Count };
            Add(column);
            return column;
        }
    }
}
