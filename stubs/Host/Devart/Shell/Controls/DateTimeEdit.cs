// Stand-in for the host IDE framework (Devart.Shell.Controls.DateTimeEdit): the grid's date-time cell editor control.
using DevExpress.XtraEditors;

namespace Devart.Shell.Controls
{
    public class DateTimeEdit : TextEdit
    {
    }
}
