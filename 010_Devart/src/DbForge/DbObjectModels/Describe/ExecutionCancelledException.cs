using System;

namespace Devart.DbForge.DbObjectModels.Describe
{
	/// <summary>
	/// Exception that is thrown when the execution is cancelled by the user.
	/// </summary>
	internal class ExecutionCancelledException : Exception
	{
		/// <summary>
		/// Creates the exception instance
		/// </summary>
		public ExecutionCancelledException()			
		{
		}		
	}
}
