// Stand-in for the host IDE framework (Devart.Shell.Controls.TimeEdit): the grid's time cell editor control.
using DevExpress.XtraEditors;

namespace Devart.Shell.Controls
{
    public class TimeEdit : TextEdit
    {
    }
}
