// Stand-in for the host IDE framework (Devart.Shell.Controls.TransparentButton): a flat image button that can stay pushed.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;

namespace Devart.Shell.Controls
{
    public class TransparentButton : SimpleButton
    {
        private bool pushed;
        private bool transparent;

        public TransparentButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }

        public ButtonPredefines Kind { get; set; }

        public CalcButtonType ButtonType { get; set; }

        public Color TextColor
        {
            get => ForeColor;
            set
            {
                if (!value.IsEmpty)
                    ForeColor = value;
            }
        }

        /// <summary>A pushed button is drawn with the border of a checked one.</summary>
        public bool Pushed
        {
            get => pushed;
            set
            {
                pushed = value;
                FlatAppearance.BorderSize = value ? 1 : 0;
            }
        }

        public bool Transparent
        {
            get => transparent;
            set
            {
                transparent = value;
                if (value)
                    BackColor = Color.Transparent;
            }
        }
    }
}
