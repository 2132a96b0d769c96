// Stand-in for the host IDE framework's notification service interface (Devart.Shell.INotificationService).
namespace Devart.Shell
{
    public interface INotificationService
    {
        void ShowNotivication(NotificationInfo info);
    }
}
