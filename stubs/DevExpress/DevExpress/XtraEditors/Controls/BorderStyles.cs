// Stand-in for DevExpress DevExpress.XtraEditors.Controls.BorderStyles: a thin WinForms class with only the members the parts call.
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default,
        NoBorder,
        Simple,
        Flat
    }
}
