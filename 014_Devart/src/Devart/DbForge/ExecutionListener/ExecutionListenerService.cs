/*
 * Forwards the shell's script execution events to every registered listener. The constructor
 * subscribes BeforeExecution to BeforeScriptExecuteEvent and AfterExecution to QueryExecutedEvent.
 * Each handler calls the matching method on each listener in the order the listeners were
 * registered. Dispose unsubscribes both handlers but keeps the list.
 */
using System;
using System.Collections.Generic;
using Devart.DbForge.ExecutionListener.Interfaces;
using Devart.Shell;

using Devart.DbForge.ExecutionListener.Listeners;
using Devart.DbForge.ExecutionListener;

namespace Devart.DbForge.ExecutionListener
{
    /// <summary>
    /// ExecutionListenerService
    /// </summary>
    internal class ExecutionListenerService : IExecutionListenerService
    {
        /// <summary>
        /// Kept in registration order. The list does not check for duplicates, so a listener
        /// registered twice is called twice per event.
        /// </summary>
        private List<IExecutionListener> executionListeners;

        /// <summary>
        /// initialization
        /// </summary>
        public ExecutionListenerService()
        {
            // The capacity of 3 is only the starting size; the list grows as listeners are added.
            executionListeners = new List<IExecutionListener>(3);
            ServiceManager.Events.GetEvent<QueryExecutedEvent>().Subscribe(AfterExecution);
            ServiceManager.Events.GetEvent<BeforeScriptExecuteEvent>().Subscribe(BeforeExecution);

        }

        /// <summary>
        /// dispose
        /// </summary>
        public void Dispose()
        {

            ServiceManager.Events.GetEvent<BeforeScriptExecuteEvent>().Unsubscribe(BeforeExecution);
            ServiceManager.Events.GetEvent<QueryExecutedEvent>().Unsubscribe(AfterExecution);
        }



        private void BeforeExecution(BeforeScriptExecuteEventArgs e)
        {
            // An exception thrown by a listener ends the loop, so listeners registered after it
            // are not called for that event.
            foreach (IExecutionListener curentListenter in executionListeners)
            {
                curentListenter.BeforeExecution(e);
            }
        }

        private void AfterExecution(QueryExecutedEventArgs e)
        {
            foreach (IExecutionListener curentListener in executionListeners)
            {
                curentListener.AfterExecution(e);
            }
        }

        public void RegistrateListener(IExecutionListener listener)
        {
            // A null listener is rejected here, so the loops never have to check for null.
            Guard.ArgumentNotNull(listener, "listener");
            executionListeners.Add(listener);
        }
    }
}
