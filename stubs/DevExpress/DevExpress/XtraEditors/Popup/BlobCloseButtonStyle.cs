// Stand-in for DevExpress DevExpress.XtraEditors.Popup.BlobCloseButtonStyle: the close button of a popup form.
namespace DevExpress.XtraEditors.Popup
{
    public enum BlobCloseButtonStyle
    {
        None,
        Caption,
        Glyph
    }
}
