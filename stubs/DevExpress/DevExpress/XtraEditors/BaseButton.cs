// Stand-in for DevExpress DevExpress.XtraEditors.BaseButton: the base of the buttons.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class BaseButton : Button
    {
        /// <summary>The size that shows the text and image whole.</summary>
        public System.Drawing.Size CalcBestSize() => GetPreferredSize(System.Drawing.Size.Empty);
    }
}
