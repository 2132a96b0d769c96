// Stand-in for the host IDE framework (Devart.Shell): shows the wait cursor while at least one Start has no Stop.
using System.Windows.Forms;

namespace Devart.Shell
{
    public class WaitService : IWaitService
    {
        private int depth;

        public void Start()
        {
            if (depth++ == 0)
                Cursor.Current = Cursors.WaitCursor;
        }

        public void Stop()
        {
            if (depth > 0 && --depth == 0)
                Cursor.Current = Cursors.Default;
        }
    }
}
