// Stand-in for the host IDE framework (Devart.Shell.Controls.BorderControl): a panel drawn with a thin border.
using System.Windows.Forms;

namespace Devart.Shell.Controls
{
    public class BorderControl : Panel
    {
        public BorderControl()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }
    }
}
