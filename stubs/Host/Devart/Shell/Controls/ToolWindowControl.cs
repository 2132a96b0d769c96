// Stand-in for the host IDE framework (Devart.Shell.Controls): base of the controls hosted in a tool window.
using System.Windows.Forms;

namespace Devart.Shell.Controls
{
    public class ToolWindowControl : UserControl
    {
    }
}
