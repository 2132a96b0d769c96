namespace Devart.Windows.Forms.XtraEditors
{
    /// <summary>The product's user control.</summary>
    internal class DXtraUserControl : DevExpress.XtraEditors.XtraUserControl
    {
    }
}
