using System.Windows.Forms;

namespace Devart.Windows.Forms
{
    /// <summary>The product's panel (fills its cell).</summary>
    internal class DPanel : Panel
    {
        public DPanel()
        {
            Dock = DockStyle.Fill;
            AutoSize = true;
        }
    }
}
