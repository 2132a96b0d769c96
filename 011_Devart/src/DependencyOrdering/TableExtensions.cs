/*
 * Adds to the create-params list each column of the table named by the reader's rows, for as long
 * as the rows carry the given level.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Devart.DbForge;
using Devart.DbForge.DbObjects;

namespace DependencyOrdering
{
	internal static class TableExtensions
	{
		public static void ReadColumns(this IDbTable target, SchemaObjectCreateParams createParams, long columnsLevel, Action<IDataReader> action = null)
		{
			IDataReader reader = createParams.DataReader;
			try
			{
				// The reader must already sit on a row, because this row is used before Read is
				// called; the loop stops at the first row with another level or when the rows run
				// out.
				do
				{
					if (createParams.AsyncOperation != null && createParams.AsyncOperation.CancelRequested)
						throw new OperationCanceledException();

					if (reader.GetInt64(0) != columnsLevel)
						break;

					var column = target.Columns[reader.GetString(1)];

					if(column != null)
						createParams.List.Add(column);

					if (action != null)
						action(reader);

				} while (reader.Read());
			}
			catch (ArgumentOutOfRangeException)
			{
				// Clear removes every entry in the list, including any added before this call.
				createParams.List.Clear();
			}
		}
	}
}
