/*
 * Shows desktop notifications after queries run. The dispatcher forwards each query-executed event
 * to two listeners. One reports the outcome and duration of queries that took at least a
 * configured number of seconds. The other counts open transactions on a background worker and
 * warns when any remain open. Both pass their text to the shared ShowNotification, whose click
 * handler brings the source document forward or reopens it, depending on the host IDE.
 */
using System;
using System.Text;

using Devart;
using Devart.DbForge;
using Devart.Shell;
using Devart.DbForge.ExecutionListener.ExecutionWarnings;
using Devart.DbForge.ExecutionListener;
using System.IO;
using Devart.DbForge.ExecutionListener.Interfaces;
using System.Windows.Forms;
using System.ComponentModel;
using Devart.Common;

namespace ExecutionListenerInternals
{
  internal abstract class NotificationListenerBase : IScriptExecutionHandler
  {
    public abstract void OnQueryExecuted(Devart.DbForge.QueryExecutedEventArgs e);
    public abstract void OnBeforeScriptExecute(Devart.DbForge.BeforeScriptExecuteEventArgs e);

    /// <summary>
    /// The click delegate captures e, so the moniker, connection and database are still available
    /// whenever the user clicks later.
    /// </summary>
    protected void ShowNotification(string msg, string caption, int imageIndex, Devart.DbForge.QueryExecutedEventArgs e)
    {
      var options = ServiceManager.Options.GetOptionGroup("ExecutionNotificationsOptions");

      // NotificationsDuration is multiplied by 1000, so a setting of 5 gives an AutoHideDelay of
      // 5000.
      var notificationInfo = new NotificationInfo
      {
        Caption = caption,
        Text = msg,
        Image = ServiceManager.Images.GetImage(imageIndex, 48, 48, SkinColors.Molten),
        AutoHideDelay = options.GetValue<int>("NotificationsDuration") * 1000,
            ItemClick = delegate (string id)
            {
              var documentService = ServiceManager.TryGetService<IDocumentService>();

              // Документ может быть активен и загружен. В таком случае возвращаем его
              if (documentService.ActiveDocument != null
                && String.Compare(documentService.ActiveDocument.Name, e.Moniker, StringComparison.OrdinalIgnoreCase) == 0)
              {
                // In Visual Studio and SSMS, a click does nothing when the matching document is
                // already active; the name match ignores case.
                if (ServiceManager.Shell.IdeType == IdeType.VisualStudio || ServiceManager.Shell.IdeType == IdeType.SqlServerManagementStudio)
                  return;
              }

              var document = documentService.FindDocument(e.Moniker);

              // In Eclipse only an open document is shown, and a closed document is not reopened.
              if (ServiceManager.Shell.IdeType == IdeType.Eclipse && document != null)
              {
                // The main window handle is wrapped as a WinForms Form to read its state; command
                // 3 brings a minimized window back maximized.
                if (((Form)Control.FromHandle(ServiceManager.MainWindow.Handle)).WindowState == FormWindowState.Minimized)
                  UnsafeNativeMethods.ShowWindow(ServiceManager.MainWindow.Handle, 3 /*SW_SHOWMAXIMIZED*/);
                document.Window.Show();
              }

              // An open document is shown; otherwise the file is reopened through the provider's
              // IOpenDocumentProvider with the original connection string and database.
              if (ServiceManager.Shell.IdeType == IdeType.VisualStudio || ServiceManager.Shell.IdeType == IdeType.SqlServerManagementStudio)
              {
                Guid providerId = e.ConnectionSupport.Provider;
                if (document != null)
                {
                  document.Window.Show();
                  return;
                }

                                var openDocumentProvider = ServiceManager.GetContainer(providerId).Resolve<IOpenDocumentProvider>();
                                openDocumentProvider.OpenDocumentFromFileAsync(e.Moniker, e.ConnectionSupport.ConnectionString, providerId, e.Database);
              }
            }
      };
      var notificationService = ServiceManager.GetService<INotificationService>();
      notificationService.ShowNotivication(notificationInfo);
    }
  }

  /// <summary>
  /// Implement notifications for query execution.
  /// </summary>
  internal class DurationNotificationListener : NotificationListenerBase
  {
    #region IListener members

    /// <summary>
    /// On query executed event.
    /// </summary>
    /// <param name="e">DbForge query execution parameters and result.</param>
    public override void OnQueryExecuted(QueryExecutedEventArgs e)
    {
      // Settings are read again on every event, so changed options take effect on the next query.
      var options = ServiceManager.Options.GetOptionGroup("ExecutionNotificationsOptions");
      Guard.ArgumentNotNull(options, "ExecutionNotificationsOptions");

      // Получаем значения настроек
      var enableNotifications = options.GetValue<bool>("EnableNotifications");
      var notificationsMinTime = options.GetValue<int>("NotificationsMinTime");

      if (enableNotifications)
      {
        // Whole-second minimum against fractional seconds: with a minimum of 10, a query of 9.8 s
        // is skipped and one of 10.0 s is reported.
        if (e.Duration.TotalSeconds >= notificationsMinTime)
        {
          int imageIndex = -1;
          string caption = null;
          TimeSpan duration = e.Duration;

          // Durations of a day or more get a day field, because hh alone would drop the days: 1 d
          // 2 h 3 min 4 s prints 1:02:03:04, and 2 h 3 min 4 s prints 02:03:04.
          string durationStr = duration >= new TimeSpan(1, 0, 0, 0) ? duration.ToString(@"d\:hh\:mm\:ss") : duration.ToString(@"hh\:mm\:ss");

          // show message about query execution result depending on execution state
          switch (e.Status)
          {
            case ExecutionStatus.Success:
              caption = Devart.DbForge.ProviderSR.DocumentStateExecutedSuccessfully;
              imageIndex = 70;
              break;

            case ExecutionStatus.Error:
              caption = Devart.DbForge.ProviderSR.DocumentStateExecutedWithErrors;
              imageIndex = 20;
              break;

            case ExecutionStatus.Canceled:
              caption = Devart.DbForge.ProviderSR.DocumentStateCanceled;
              imageIndex = 44;
              break;

            case ExecutionStatus.SuccessWithWarnings:
              caption = Devart.DbForge.ProviderSR.DocumentStateExecutedWithWarnings;
              imageIndex = 21;
              break;

                        case ExecutionStatus.Disconnected:
                            caption = Devart.DbForge.ProviderSR.DocumentStateDisconnected;
                            imageIndex = 21;
                            break;
          }

          // A status the switch does not list leaves caption null, so no notification appears.
          if (String.IsNullOrEmpty(caption))
            return;

          // TrimEnd removes every trailing period, so a caption ending in "..." loses all three.
          if (caption[caption.Length - 1] == '.')
            caption = caption.TrimEnd('.');

                    // The document may have been closed before the query finishes; the file name is used then.
                    var document = Devart.Shell.ServiceManager.Documents.FindDocument(e.Moniker);
          var sb = new StringBuilder();
          sb.AppendFormat(Devart.DbForge.ExecutionWarningsSR.ExecutionNotificationsTextDocument, document != null ? document.Name : Path.GetFileName(e.FileName));
          sb.AppendLine();
          sb.AppendFormat(Devart.DbForge.ExecutionWarningsSR.ExecutionNotificationsTextDuration, durationStr);

          this.ShowNotification(sb.ToString(), caption, imageIndex, e);
        }
      }
    }

        public override void OnBeforeScriptExecute(Devart.DbForge.BeforeScriptExecuteEventArgs e)
        {
        }
		
    #endregion
  }

  /// <summary>
  /// Implement transaction reminder notification.
  /// </summary>
  internal class TransactionReminderListener : NotificationListenerBase
  {
    public TransactionReminderListener()
    {
    }
 
    #region IListener members

    /// <summary>
    /// On query executed event.
    /// </summary>
    /// <param name="e">DbForge query execution parameters and result.</param>
    public override void OnQueryExecuted(QueryExecutedEventArgs e)
    {
          // Providers without a registered IExecutionTransactionService get no reminder, and this
          // check runs before the options are read.
          var ws = ((IIocContainerBuilder) ServiceManager.GetContainer(e.ConnectionSupport.Provider));
          if(!ws.IsRegistered<IExecutionTransactionService>()) return;
          
      var options = ServiceManager.Options.GetOptionGroup("ExecutionNotificationsOptions");

      // Получаем значения настроек
      var enableTransactionReminder = options.GetValue<bool>("EnableTransactionReminder");

      // Disabled reminders, disconnected or canceled runs, and errors without a connection are
      // skipped, because the count is taken on e.Connection.
      if (!enableTransactionReminder || e.Status == ExecutionStatus.Disconnected || e.Status == ExecutionStatus.Canceled ||
          (e.Status == ExecutionStatus.Error && e.Connection == null))
      {
        return;
      }

      // Each query gets a new worker, which keeps the count query off the calling thread; e goes
      // in as the argument and comes back paired with the count.
      var worker = new BackgroundWorker();
      worker.DoWork += CountOpenTransactions;
      worker.RunWorkerCompleted += OnCountCompleted;

      worker.RunWorkerAsync(e);
      
    }
        public override void OnBeforeScriptExecute(BeforeScriptExecuteEventArgs e)
        {
        }

    #endregion
    /// <summary>
    /// Runs on a worker thread. It asks the provider's transaction service for the count on the
    /// query's connection, moniker and text.
    /// </summary>
    private void CountOpenTransactions(object sender, DoWorkEventArgs e)
    {
      var params_ = (QueryExecutedEventArgs) e.Argument;
                      var transactions = ServiceManager.GetContainer(params_.ConnectionSupport.Provider).Resolve<IExecutionTransactionService>().GetOpenTransactionCount(params_.Connection, params_.Moniker, params_.QueryText);
      e.Result = new Tuple<int, QueryExecutedEventArgs>(transactions, params_);
    }

    /// <summary>
    /// Completion arrives through the starting thread's synchronization context; an exception
    /// raised during the count surfaces here as e.Error.
    /// </summary>
    private void OnCountCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      if (e.Error != null)
      {
        throw e.Error;
      }

      var result = (Tuple<int, QueryExecutedEventArgs>) e.Result;
      // A count of zero shows nothing; a count of 2 is formatted into the second line of the
      // message.
      if (result.Item1 > 0)
      {
        var sb = new StringBuilder();
        // Unlike the duration notice, this always uses the file name, even when the document is
        // open.
        sb.AppendFormat(Devart.DbForge.ExecutionWarningsSR.ExecutionNotificationsTextDocument, Path.GetFileName(result.Item2.FileName));
        sb.AppendLine();
        sb.AppendFormat(Devart.DbForge.ExecutionWarningsSR.ExecutionNotificationsTextTransaction, result.Item1);
        
        ShowNotification(sb.ToString(), Devart.DbForge.ExecutionWarningsSR.ExecutionTransactionCaption, 21, result.Item2);
      }
    }
  }
}
