/*
 * Internal contracts for getting a warnings parser per provider, for handling before-script and
 * query-executed events, and for a disposable listener that subscribes such a handler.
 */
using System;

namespace ExecutionListenerInternals
{
	internal interface IExecutionWarningsParserFactory
	{
		Devart.DbForge.ExecutionListener.Interfaces.IExecutionWarningsParser GetParser(Guid providerId);
	}

	internal interface IScriptExecutionHandler
	{
		void OnBeforeScriptExecute(Devart.DbForge.BeforeScriptExecuteEventArgs e);

		void OnQueryExecuted(Devart.DbForge.QueryExecutedEventArgs e);
	}

	internal interface IExecutionListener: IDisposable
	{
		void Subscribe2(IScriptExecutionHandler handler);
	}
}
