// Stand-in for DevExpress DevExpress.XtraBars.BarDockControl: a panel at an edge of a form that bars are docked in.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarDockControl : Panel
    {
    }
}
