// Stand-in for the host IDE framework's notification data (Devart.Shell.NotificationInfo): what a toast shows and what its clicks call.
using System;
using System.Drawing;

namespace Devart.Shell
{
    public class NotificationInfo
    {
        public string Caption { get; set; }

        public string Text { get; set; }

        public Image Image { get; set; }

        /// <summary>How the toast is laid out; null for the standard caption, text and image.</summary>
        public NotificationLayout Layout { get; set; }

        /// <summary>Milliseconds after which the toast closes by itself; 0 or less keeps it open.</summary>
        public int AutoHideDelay { get; set; }

        /// <summary>Called with the text of the clicked item.</summary>
        public Action<string> ItemClick { get; set; }

        /// <summary>Called once the toast has closed.</summary>
        public Action Closed { get; set; }
    }
}
