// Stand-in for DevExpress DevExpress.XtraEditors.PopupCloseMode: how a popup of an editor was closed.
namespace DevExpress.XtraEditors
{
    public enum PopupCloseMode
    {
        Normal,
        Cancel,
        Immediate,
        ButtonClick,
        CloseUpKey
    }
}
