// Stand-in for DevExpress DevExpress.XtraEditors.Controls.TextEditStyles: a thin WinForms class with only the members the parts call.
namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }
}
