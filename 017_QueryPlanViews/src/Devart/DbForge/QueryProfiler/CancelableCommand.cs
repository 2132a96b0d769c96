using System;
using System.Data;

namespace Devart.DbForge.QueryProfiler
{
	/// <summary>
	/// The command a profiler runs its statements with; it can be cancelled from another thread.
	/// </summary>
	public class CancelableCommand : IDisposable
	{
		private readonly IDbCommand command;

		public CancelableCommand(IDbCommand command)
		{
			this.command = command;
		}

		public string CommandText
		{
			get => this.command.CommandText;
			set => this.command.CommandText = value;
		}

		public int ExecuteNonQuery()
		{
			return this.command.ExecuteNonQuery();
		}

		public IDataReader ExecuteReader()
		{
			return this.command.ExecuteReader();
		}

		public void Cancel()
		{
			this.command.Cancel();
		}

		public void Dispose()
		{
			this.command.Dispose();
		}
	}
}
