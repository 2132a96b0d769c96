// Stand-in for DevExpress DevExpress.XtraEditors.Controls.ButtonPredefines: the kinds of editor buttons.
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph,
        Combo,
        Ellipsis,
        Delete,
        OK,
        Close,
        SpinUp,
        SpinDown
    }
}
