namespace Devart.Windows.Forms.XtraEditors
{
    /// <summary>The product's multi-line text editor.</summary>
    internal class DMemoEdit : DevExpress.XtraEditors.MemoEdit
    {
    }
}
