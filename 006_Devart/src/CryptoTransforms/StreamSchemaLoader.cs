/*
 * Holds no state: the constructor discards its arguments, and GetSchema returns null for any
 * input.
 */
#region Using directives

using System.Data;
using System.Data.Common;
using System.Resources;
using System.Security.Cryptography;
using Devart.Common;

#endregion

namespace CryptoTransforms
{
	internal class StreamSchemaLoader
	{
		public StreamSchemaLoader(System.IO.Stream metadata, string dbName, string source)
		{
		}
		/// <summary>
		/// Virtual, so a derived loader can return a real table; callers of this base class get
		/// null.
		/// </summary>
		public virtual DataTable GetSchema(DbConnection connection, ProviderConnectionBase restrictions, string collectionName, string[] arrayValueNames)
		{
			return null;
		}
	}
}
