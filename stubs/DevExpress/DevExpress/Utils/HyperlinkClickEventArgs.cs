// Stand-in for DevExpress.Utils.HyperlinkClickEventArgs: the link of an HTML label that was clicked.
using System;

namespace DevExpress.Utils
{
    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; }

        public string Text { get; set; }
    }
}
