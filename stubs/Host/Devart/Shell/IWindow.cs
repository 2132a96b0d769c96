// Stand-in for the host IDE framework (Devart.Shell): a window of the main window (document tab or tool window).
using System.Windows.Forms;

namespace Devart.Shell
{
    public interface IWindow
    {
        string Caption { get; set; }

        Control HostedControl { get; }

        WindowVisibility Visibility { get; set; }

        void Show();

        void ShowNoActivate();

        void Close();
    }
}
