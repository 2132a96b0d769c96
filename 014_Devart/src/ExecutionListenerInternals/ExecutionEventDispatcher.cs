using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Devart;
using Devart.Shell;
using Devart.DbForge.ExecutionListener.Interfaces;
using Devart.DbForge.ExecutionListener;

namespace ExecutionListenerInternals
{
  /// <summary>
  /// This class implements IExecutionListener interface to dispatch IListeners notification and provides registering IListener services
  /// </summary>
  internal class ExecutionEventDispatcher : IExecutionListener, IDisposable
  {
    /// <summary>
    /// Handlers are called in registration order; the same instance can be added twice and would
    /// then be called twice.
    /// </summary>
    private List<IScriptExecutionHandler> listeners;

        #region Инициализация и завершение
        /// <summary>
        /// Initializes a new instance of the <see cref="ExecutionEventDispatcher"/> class.
        /// </summary>
        public ExecutionEventDispatcher()
    {
      // Capacity 3 matches the most listeners Attach ever registers.
      this.listeners = new List<IScriptExecutionHandler>(3);

      // Register event handler for aggregated events
      ServiceManager.Events.GetEvent<Devart.DbForge.QueryExecutedEvent>().Subscribe(new Action<Devart.DbForge.QueryExecutedEventArgs>(this.OnQueryExecuted));
      // Both handlers are hooked for the dispatcher's whole lifetime; Dispose must unsubscribe
      // them with matching delegates.
      ServiceManager.Events.GetEvent<Devart.DbForge.BeforeScriptExecuteEvent>().Subscribe(new Action<Devart.DbForge.BeforeScriptExecuteEventArgs>(this.OnBeforeScriptExecute));
    }

        /// <summary>
        /// Perform application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
    {
      // Unsubscribes with fresh delegates to the same methods, which matches the subscribed ones
      // because delegate equality compares target and method.
      ServiceManager.Events.GetEvent<Devart.DbForge.BeforeScriptExecuteEvent>().Unsubscribe(new Action<Devart.DbForge.BeforeScriptExecuteEventArgs>(this.OnBeforeScriptExecute));
      ServiceManager.Events.GetEvent<Devart.DbForge.QueryExecutedEvent>().Unsubscribe(new Action<Devart.DbForge.QueryExecutedEventArgs>(this.OnQueryExecuted));
    }
    #endregion

    #region IExecutionListener
        /// <summary>
        /// Before execute event receiver.
        /// </summary>
        /// <param name="e">The BeforeExecute event argument.</param>
        private void OnBeforeScriptExecute(Devart.DbForge.BeforeScriptExecuteEventArgs e)
    {
      // An exception from one listener stops the loop, so later listeners do not see the event.
      foreach (IScriptExecutionHandler listener in this.listeners)
      {
        listener.OnBeforeScriptExecute(e);
      }
    }

    /// <summary>
    /// After execute event receiver.
    /// </summary>
    /// <param name="e">The AfterExecute event argument.</param>
    private void OnQueryExecuted(Devart.DbForge.QueryExecutedEventArgs e)
    {
      foreach (IScriptExecutionHandler listener in this.listeners)
      {
        listener.OnQueryExecuted(e);
      }
    }
    #endregion

    #region IExecutionListenerManager
    /// <summary>
    /// Registers Execution Listener.
    /// </summary>
    /// <param name="e">The IListener interface object of Execution Extender.</param>
    public void Subscribe2(IScriptExecutionHandler e)
    {
      // A null listener is rejected here so the dispatch loops never meet one.
      Guard.ArgumentNotNull(e, "listener");

      this.listeners.Add(e);
    }
    #endregion
  }
}
