// Stand-in for the host IDE framework (Devart.Shell.ServiceManager): the main window of the host (null before it exists).
using System.Windows.Forms;

namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        public static Form MainWindow { get; set; }
    }
}
