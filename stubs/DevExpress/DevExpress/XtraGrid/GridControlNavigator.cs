// Stand-in for DevExpress DevExpress.XtraGrid.GridControlNavigator: the grid's embedded record navigator (not shown by the stand-in).
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class GridControlNavigator
    {
        public Padding Margin { get; set; }
    }
}
