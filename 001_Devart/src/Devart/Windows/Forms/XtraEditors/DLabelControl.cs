namespace Devart.Windows.Forms.XtraEditors
{
    /// <summary>The product's label; the flag makes it wrap its text to the width it is given.</summary>
    internal class DLabelControl : DevExpress.XtraEditors.LabelControl
    {
        public DLabelControl()
        {
        }

        public DLabelControl(bool wordWrap)
        {
            if (wordWrap)
            {
                AutoSize = false;
                Dock = System.Windows.Forms.DockStyle.Fill;
            }
        }
    }
}
