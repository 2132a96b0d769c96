/*
 * Shows a completion notification after a query when notifications are enabled and the run lasted
 * at least the configured minimum number of seconds. The run status chooses the caption and image.
 * The text gives the document name and the formatted duration. BeforeExecution does nothing.
 */
using System;
using System.Text;
using Devart.DbForge.ExecutionListener.Interfaces;
using Devart.Shell;

namespace Devart.DbForge.ExecutionListener.Listeners
{
    /// <summary>
    /// ExecutionNotifictionsListener manage notification events
    /// </summary>
    class ExecutionNotifictionsListener : BaseExecutionListener
    {
        public override void AfterExecution(QueryExecutedEventArgs args)
        {
            IOptionGroup generalOptionGroup = ServiceManager.Options.GetOptionGroup("ExecutionNotificationsOptions");
            // Throws if the option group is missing, before any setting is read.
            Guard.ArgumentNotNull(generalOptionGroup, "ExecutionNotificationsOptions");
            bool enableExecutionNotifications = generalOptionGroup.GetValue<bool>("EnableNotifications");
            int minTime = generalOptionGroup.GetValue<int>("NotificationsMinTime");
            if (enableExecutionNotifications)
            {
                // TotalSeconds is fractional. With a minimum of 10, a run of 9.6 seconds shows
                // nothing and one of 10.0 seconds shows a notification. A minimum of 0 shows one
                // for every run.
                if (args.Duration.TotalSeconds >= minTime)
                {
                    int imageIndex = -1;
                    string titleText = null;
                    TimeSpan duration = args.Duration;
                    // The days field is added only at one day or more, because hh alone wraps at
                    // 24. For example, 75 seconds gives "00:01:15", and 26 hours gives
                    // "1:02:00:00".
                    string durationText = duration >= TimeSpan.FromDays(1) ? duration.ToString(@"d\:hh\:mm\:ss")
                        : duration.ToString(@"hh\:mm\:ss");

                    // A status not listed here leaves titleText null, and the method returns
                    // below.
                    switch (args.Status)
                    {
                        case ExecutionStatus.Success:
                            titleText = ProviderSR.DocumentStateExecutedSuccessfully;
                            imageIndex = 70;
                            break;
                        case ExecutionStatus.Error:
                            titleText = ProviderSR.DocumentStateExecutedWithErrors;
                            imageIndex = 20;
                            break;
                        case ExecutionStatus.Cancel:
                            titleText = ProviderSR.DocumentStateCanceled;
                            imageIndex = 44;
                            break;
                        case ExecutionStatus.Warning:
                            titleText = ProviderSR.DocumentStateExecutedWithWarnings;
                            imageIndex = 21;
                            break;
                        // Uses the same image as Warning.
                        case ExecutionStatus.Disconnected:
                            titleText = ProviderSR.DocumentStateDisconnected;
                            imageIndex = 21;
                            break;
                    }

                    // Also returns when the resource string is empty. This check also protects the
                    // last-character index below.
                    if (string.IsNullOrEmpty(titleText))
                        return;

                    // TrimEnd removes every trailing period, so "Done..." becomes "Done".
                    if (titleText[titleText.Length - 1] == '.')
                        titleText = titleText.TrimEnd('.');

                    IDocument doc = ServiceManager.Documents.FindDocument(args.Moniker);
                    StringBuilder notificationText = new StringBuilder();

                    // The document may have been closed before the query finishes; the file name is used then.
                    notificationText.AppendFormat(ExecutionWarningsSR.ExecutionNotificationsTextDocument, doc != null ? doc.Name : System.IO.Path.GetFileName(args.FileName));
                    notificationText.AppendLine();
                    notificationText.AppendFormat(ExecutionWarningsSR.ExecutionNotificationsTextDuration, durationText);
                    // args is passed so that a click can find or reopen the document.
                    ShowNotification(notificationText.ToString(), titleText, imageIndex, args);
                }
            }
        }

        public override void BeforeExecution(BeforeScriptExecuteEventArgs args)
        { }
    }
}
