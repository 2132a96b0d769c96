// Stand-in for the host IDE framework (Devart.Shell.Controls): the overlay a WaitOverlayControl.Show put on a control.
using System.Windows.Forms;

namespace Devart.Shell.Controls
{
    public class WaitOverlayControlHandle
    {
        internal WaitOverlayControlHandle(Control overlay)
        {
            Overlay = overlay;
        }

        internal Control Overlay { get; }
    }
}
