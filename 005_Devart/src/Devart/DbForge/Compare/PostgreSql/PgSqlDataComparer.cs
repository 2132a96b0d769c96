/*
 * Adapts DataComparer to PostgreSQL by reading records through PgSqlRecordsReader. During Compare,
 * an OverflowException or ArgumentOutOfRangeException is reported as an error on the source
 * reader. After that error the comparer sets SkipRequested instead of letting the exception
 * escape.
 */
using System;
using System.Collections.Generic;
using Devart.DbForge.Compare;
using Devart.DbForge.DbObjects;
using Devart.DbForge.Repository;
using Devart.Shell;
using System.Data.Common;

namespace Devart.DbForge.Compare.PostgreSql
{
	public class PgSqlDataComparer : DataComparer
	{
		public PgSqlDataComparer(CompareHelper compareHelper, bool readSpecificValues, IAsyncOperation asyncOperation, IOptionGroup options)
			: base(compareHelper, readSpecificValues, asyncOperation)
		{
		}

		protected override RecordsReader CreateRecordsReader()
		{
			return new PgSqlRecordsReader();
		}

		public override void Compare(DbDataReader readerSource, DbDataReader readerTarget, int keysCount, IList<string> collations, Guid setId)
		{
			try
			{
				base.Compare(readerSource, readerTarget, keysCount, collations, setId);
			}
			catch (OverflowException ex)
			{
				base.OnReaderError(sourceReader, ex);
				SkipRequested = true;
			}
			catch (ArgumentOutOfRangeException ex)
			{
				OnReaderError(sourceReader, ex);
				SkipRequested = true;
			}
		}
	}
}
