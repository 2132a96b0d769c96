using System;

namespace Devart.DbForge.QueryProfiler
{
	public class ProfilerErrorEventArgs : EventArgs
	{
		public ProfilerErrorEventArgs(string message)
		{
			this.Message = message;
		}

		public string Message { get; }
	}
}
