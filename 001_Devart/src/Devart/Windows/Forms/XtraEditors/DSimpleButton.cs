namespace Devart.Windows.Forms.XtraEditors
{
    /// <summary>The product's button (sized to its text).</summary>
    internal class DSimpleButton : DevExpress.XtraEditors.SimpleButton
    {
        public DSimpleButton()
        {
            AutoSize = true;
        }
    }
}
