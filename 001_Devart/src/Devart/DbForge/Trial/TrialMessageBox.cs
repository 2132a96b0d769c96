/*
 * Stores a caption, text and two colors, and ShowDialog displays the caption and text in a
 * standard modal message box with an OK button and the Hand icon.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Devart.DbForge.Trial
{
    public class TrialMessageBox : MessageBoxInterface
    {
        public void ShowDialog()
        {
            // The result is discarded because OK is the only button.
            _ = System.Windows.Forms.MessageBox.Show(MessageBoxText, MessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public string MessageBoxCaption
        {
            get
            {
                return caption;
            }

            set
            {
                caption = value;
            }
        }

        public Color MessageBoxGradientBegin
        {
            get
            {
                return gradientBegin;
            }

            set
            {
                gradientBegin = value;
            }
        }

        public Color MessageBoxGradientEnd
        {
            get
            {
                return gradientEnd;
            }

            set
            {
                gradientEnd = value;
            }
        }

        public string MessageBoxText
        {
            get
            {
                return text;
            }

            set
            {
                text = value;
            }
        }

        private string caption;
        private Color gradientBegin;
        private Color gradientEnd;
        private string text;
    }
}
