/*
 * Static accessors that forward to ServiceManager properties and GetService lookups. They give
 * callers one place to reach the visual style, image, command, shell, window, notification,
 * main-window, dispatcher, events and message services.
 */
using System.Windows.Forms;

using Devart.Shell;

namespace av
{
    internal static class ServiceLocator
    {
        /// <summary>
        /// SkinColorProvider checks this result for null and falls back to fixed colours.
        /// </summary>
        public static IVisualStyleService GetVisualStyleService()
        {
            return ServiceManager.VisualStyle;
        }

        public static IImageRepository GetImageRepository()
        {
            return ServiceManager.Images;
        }
        public static ICommandService GetCommandService()
        {
            return ServiceManager.Commands;
        }
        public static IShell Shell
        {
            get { return ServiceManager.Shell; }
        }
        public static IWindowService GetWindowService()
        {
            return ServiceManager.Windows;
        }
        public static INotificationService Notifications
        {
            get { return ServiceManager.GetService<INotificationService>(); }
        }
        public static IWin32Window GetMainWindow()
        {
            return ServiceManager.MainWindow;
        }

        /// <summary>
        /// Returns ServiceManager.SyncInvoke; LicenseManager2 queues its event handling through it
        /// with BeginInvoke.
        /// </summary>
        public static IDispatcher GetDispatcher()
        {
            return ServiceManager.SyncInvoke;
        }

        public static IEventsService GetEventsService()
        {
            return ServiceManager.GetService<IEventsService>();
        }

        public static IMessageService GetMessageService()
        {
            return ServiceManager.Messages;
        }
    }
}
