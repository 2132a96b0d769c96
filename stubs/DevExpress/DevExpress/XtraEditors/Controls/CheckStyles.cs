// Stand-in for DevExpress DevExpress.XtraEditors.Controls.CheckStyles: the look of a check edit's box. The parts set it only by number; the stand-in draws every style as a check box.
namespace DevExpress.XtraEditors.Controls
{
    public enum CheckStyles
    {
        Standard
    }
}
