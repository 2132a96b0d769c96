// Stand-in for the host IDE framework (Devart.Shell.UI.ViewBase): the base user control of the host's views, which
// set their localized texts in InitializeStringResources.
using System.Windows.Forms;

namespace Devart.Shell.UI
{
    public class ViewBase : UserControl
    {
        protected virtual void InitializeStringResources()
        {
        }
    }
}
