// Stand-in for DevExpress DevExpress.XtraEditors.Controls.EditorButton: a button of an editor (the WinForms combo boxes draw their own drop-down button).
namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }

        public System.Drawing.Image Image { get; set; }

        public string ToolTip { get; set; }

        public int Width { get; set; } = -1;
    }
}
