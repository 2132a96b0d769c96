// Stand-in for the host IDE framework's notification layouts (Devart.Shell.NotificationLayout): a layout other than
// the standard one shows only the notification's image.
namespace Devart.Shell
{
    public class NotificationLayout
    {
    }
}
