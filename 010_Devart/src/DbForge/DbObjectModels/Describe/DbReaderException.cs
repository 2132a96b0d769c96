/*
 * Thrown with the collected database error text once describe queries finish.
 */
using System;

namespace Devart.DbForge.DbObjectModels.Describe
{
	public class DbReaderException : Exception
	{
		public DbReaderException(string text, Exception innerException)
			: base(text, innerException)
		{
		}
	}
}
