/*
 * Holds the constant name of the notification options group; the private constructor prevents
 * instances.
 */
using System.Windows.Forms;

using Devart.Shell;
using Devart.DbForge.ExecutionListener.ExecutionWarnings;
using Devart.DbForge.ExecutionListener.Interfaces;
using Devart.DbForge.ExecutionListener;

namespace ExecutionListenerInternals
{
  internal sealed class NotificationOptionsKeys
  {
    private NotificationOptionsKeys()
    {
    }

        public static readonly string NotificationsOptionsGroup = "Devart.DbForge.Options.Notifications";
  }
}
