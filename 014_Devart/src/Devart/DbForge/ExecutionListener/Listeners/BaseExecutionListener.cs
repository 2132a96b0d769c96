/*
 * Base class for listeners that show a notification after execution. Subclasses implement both
 * hooks, and ShowNotification builds a NotificationInfo from the caption, text and a 48x48 image.
 * Its auto-hide delay comes from the "NotificationsDuration" setting, read in seconds. Clicking
 * the notification brings the script's document forward. In SSMS or SSDT it shows the document if
 * one is found, or reopens the file with the run's connection. In VS it restores a minimized main
 * window and shows the document.
 */
using System;
using Devart.Common;
using Devart.DbForge.ExecutionListener.Interfaces;
using Devart.Shell;

namespace Devart.DbForge.ExecutionListener.Listeners
{
    /// <summary>
    /// BaseExecutionListener as abstract class manage notification events
    /// </summary>
    abstract class BaseExecutionListener : IExecutionListener
    {
        /// <summary>
        /// AfterExecution execute command method
        /// </summary>
        public abstract void AfterExecution(QueryExecutedEventArgs args);

        /// <summary>
        /// BeforeExecution execution command method
        /// </summary>
        public abstract void BeforeExecution(BeforeScriptExecuteEventArgs args);


        /// <summary>
        /// ShowNotification show notficaion when execute command
        /// </summary>
        protected void ShowNotification(string notificationText, string notificationCaption, int notificationImageId, QueryExecutedEventArgs args)
        {
            // Read on every call, so a change to the duration setting applies to the next
            // notification.
            IOptionGroup generalOptionGroup = ServiceManager.Options.GetOptionGroup("ExecutionNotificationsOptions");
            // AutoHideDelay is in milliseconds, so a setting of 5 gives 5000. ItemClick captures
            // args and runs only when the user clicks.
            NotificationInfo notivication = new NotificationInfo
            {
                Caption = notificationCaption,
                Text = notificationText,
                Image = ServiceManager.Images.GetImage(notificationImageId, 48, 48),
                AutoHideDelay = generalOptionGroup.GetValue<int>("NotificationsDuration") * 1000,
                ItemClick = id =>
                {
                    IDocumentService documentService = ServiceManager.TryGetService<IDocumentService>();
                    if (documentService.ActiveDocument != null && string.Compare(documentService.ActiveDocument.Name, args.Moniker, StringComparison.OrdinalIgnoreCase) == 0 && (ServiceManager.Shell.IdeType == IdeType.SSMS || (ServiceManager.Shell.IdeType == IdeType.SSDT)))
                    {
                        // We should return in case of the active SQL Server document.
                        return;
                    }
                    // Returns null when the document was closed after the run.
                    IDocument currentDoc = documentService.FindDocument(args.Moniker);
                    // In VS only an existing document is shown; when the document is closed,
                    // clicking does nothing.
                    if (ServiceManager.Shell.IdeType == IdeType.VS && currentDoc != null)
                    {
                        // For now only restore from minimized state
                        if (((System.Windows.Forms.Form)System.Windows.Forms.Control.FromHandle(ServiceManager.MainWindow.Handle)).WindowState == System.Windows.Forms.FormWindowState.Minimized)
                            UnsafeNativeMethods.ShowWindow(ServiceManager.MainWindow.Handle, 3);

                        currentDoc.Window.Show();
                    }
                    // In SSMS or SSDT a closed document is reopened from the file at args.Moniker,
                    // using the run's connection string, provider and database. The open call is
                    // not awaited.
                    if (ServiceManager.Shell.IdeType == IdeType.SSMS || ServiceManager.Shell.IdeType == IdeType.SSDT)
                    {
                        Guid providerId = args.ConnectionSupport.Provider;
                        if (currentDoc != null)
                        {
                            currentDoc.Window.Show();
                        }
                        else
                        {
                            ServiceManager.GetContainer(providerId).Resolve<IOpenDocumentProvider>().OpenDocumentFromFileAsync(args.Moniker, args.ConnectionSupport.ConnectionString, providerId, args.Database);
                        }
                    }
                }
            };
            // The notification service owns display and the auto-hide timing from here on.
            ServiceManager.GetService<INotificationService>().ShowNotivication(notivication);
        }
    }
}
