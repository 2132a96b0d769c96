// Stand-in for DevExpress DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior: whether rows can be added and deleted in the grid.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public DevExpress.Utils.EditorShowMode EditorShowMode { get; set; }

        public DefaultBoolean AllowAddRows { get; set; }

        public DefaultBoolean AllowDeleteRows { get; set; }

        public bool Editable { get; set; } = true;
    }
}
