/*
 * Wires execution monitoring into the shell. Attach builds one event dispatcher and registers
 * handlers on it according to which features are available. It also hooks shell unload, so the
 * dispatcher and the warnings handler are disposed when the shell closes. The other module entry
 * points do nothing.
 */
using System;

using Devart.DbForge;
using Devart.DbForge.ExecutionListener.Interfaces;
using Devart.Shell;
using Devart.Shell.UI;
using System.Runtime.InteropServices;

namespace Devart.DbForge.ExecutionListener
{
  /// <summary>
  /// An Execution Listener core module.
  /// </summary>
  [ModuleDependency("C45F8674-34DE-456F-AF53-790ACC602C68")]
  [Module("816D831B-092A-4235-A797-E0ED69F396C8", false, Feature = "ExecutionListener")]    
  [Guid("816D831B-092A-4235-A797-E0ED69F396C8")]
  public class ExecutionListenerModule : IModule
  {
    private ExecutionListenerInternals.IExecutionListener service;
    private ExecutionListenerInternals.ExecutionWarningsHandler executionWarningsManager;

    /// <summary>
    /// Initializes a new instance of the <see cref="ExecutionListenerModule"/> class.
    /// </summary>
    public ExecutionListenerModule()
    {
    }

    public void Attach()
    {
      // Created first because every handler below is registered on it; its constructor already
      // subscribes to the query-executed and before-script events.
      service = new ExecutionListenerInternals.ExecutionEventDispatcher();
      ServiceManager.Shell.Unload += Shell_Unload;
      if (ServiceManager.Features.IsAvailable("ExecutionWarnings"))
      {
        // Kept in a field, unlike the notification listeners, so that Shell_Unload can dispose it
        // and release its category and option subscriptions.
        executionWarningsManager = new ExecutionListenerInternals.ExecutionWarningsHandler();
        service.Subscribe2(executionWarningsManager);
      }
      if (ServiceManager.Features.IsAvailable("Notifications"))
      {
        service.Subscribe2(new ExecutionListenerInternals.DurationNotificationListener());
        service.Subscribe2(new ExecutionListenerInternals.TransactionReminderListener());
      }
    }

        public void Detach()
    {
    }

    public void InitializeCommands()
    {
    }

    public void Setup()
    {
    }

    /// <summary>
    /// The null checks cover unload with the warnings feature off, or a repeated unload; clearing
    /// the fields disposes each object at most once.
    /// </summary>
    void Shell_Unload(object sender, EventArgs args)
    {
      if (service != null)
      {
        service.Dispose();
        service = null;
      }
      if (executionWarningsManager != null)
      {
        executionWarningsManager.Dispose();
        executionWarningsManager = null;
      }
    }
  }
}
