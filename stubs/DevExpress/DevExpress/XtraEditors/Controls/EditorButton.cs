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

        /// <summary>The designer's full form: kind, caption, width, enabled, visible, on the left, image place, image, shortcut,
        /// appearance, tooltip, tag, super tooltip, image transparency.</summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
            System.Drawing.Image image, DevExpress.Utils.KeyShortcut shortcut, DevExpress.Utils.AppearanceObject appearance, string toolTip,
            object tag, DevExpress.Utils.SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind;
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            IsLeft = isLeft;
            Image = image;
            Shortcut = shortcut;
            ToolTip = toolTip;
            Tag = tag;
        }

        public ButtonPredefines Kind { get; set; }

        public string Caption { get; set; }

        public bool Enabled { get; set; } = true;

        public bool Visible { get; set; } = true;

        public bool IsLeft { get; set; }

        public DevExpress.Utils.KeyShortcut Shortcut { get; set; }

        public object Tag { get; set; }

        public System.Drawing.Image Image { get; set; }

        public string ToolTip { get; set; }

        public int Width { get; set; } = -1;
    }
}
