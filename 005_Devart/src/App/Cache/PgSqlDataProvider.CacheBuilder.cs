/*
 * Decides which PostgreSQL provider-specific column types the comparison cache handles itself, and
 * how each such column is stored. IsProviderType tests a schema row against a fixed list of types.
 * CreateColumnsInfo applies that test to the target row and either defers to the base builder or
 * builds a single CacheColumnInfo. Its type code and size come from the serializer resolved when
 * the builder is created.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Devart.Data.PostgreSql;
using Devart.DbForge.Compare.Cache;
using Devart.Shell;

namespace App.Cache
{
	internal sealed class PgSqlCacheBuilder : CacheBuilder
	{
		/// <summary>
		/// The list holds exact types: List.Contains compares Type objects by equality, so a
		/// derived type does not match.
		/// </summary>
		private List<Type> namedTypesList;
		private IDataSerializer dataSerializer;

		public PgSqlCacheBuilder(IIocContainer container)
		{
			namedTypesList = new List<Type>()
			{
				typeof(PgSqlTime),
				typeof(PgSqlTimeStamp),
				typeof(PgSqlInterval),
				typeof(System.Collections.BitArray),
				typeof(DateTimeOffset),
				typeof(PgSqlArray),
				typeof(PgSqlInet),
				typeof(PgSqlMacAddr),
				typeof(PgSqlIntRange),
				typeof(PgSqlBigIntRange),
				typeof(PgSqlNumericRange),
				typeof(PgSqlTimeStampRange),
				typeof(PgSqlTimeStampTZRange),
				typeof(PgSqlDateRange)
			};

			dataSerializer = container.Resolve<IDataSerializer>();
		}

		public override IDataSerializer Serializer
		{
			get { return dataSerializer; }
		}

		public override sealed bool IsProviderType(DataRow row)
		{
			// The as cast yields null when the cell holds DBNull or anything that is not a Type,
			// so such a row counts as non-provider.
			Type nativeProviderType = row["ProviderSpecificDataType"] as Type;
			return nativeProviderType != null && namedTypesList.Contains(nativeProviderType);
		}

		protected override IList<CacheColumnInfo> CreateColumnsInfo(DataRow srcRow, DataRow dstRow)
		{
			if (!IsProviderType(dstRow))
				return base.CreateColumnsInfo(srcRow, dstRow);

			CacheColumnInfo columnInfo = new CacheColumnInfo();
			columnInfo.DataType = Serializer.TypeToDataType((Type)dstRow["ProviderSpecificDataType"]);
			columnInfo.IsFixedSize = true;
			// The column is nullable if either side allows nulls, so values from both databases
			// fit.
			columnInfo.IsNullable = (bool)dstRow[SchemaTableColumn.AllowDBNull] |
				(bool)srcRow[SchemaTableColumn.AllowDBNull];

			int dataSize = Serializer.GetDataTypeSize(columnInfo.DataType);

			//string column
			if (columnInfo.DataType == 22)
			{
				long dstSize = (int)dstRow[SchemaTableColumn.ColumnSize];
				long srcSize = (int)srcRow[SchemaTableColumn.ColumnSize];
				// The larger declared size wins. For example, source 50 and target 100 give 100,
				// which is fixed and grows by sizeof(int) to 104. A negative size, or one of 8000
				// or more, makes the column variable with a size of 16.
				dataSize = (int)Math.Max(srcSize, dstSize);

				columnInfo.IsFixedSize = dataSize >= 0 && dataSize < 8000;
				if (columnInfo.IsFixedSize)
					dataSize += sizeof(int);
				else
					dataSize = 16;
			}

			columnInfo.MaxSize = columnInfo.DataSize = dataSize;

			if (columnInfo.DataType == 23)
			{
				columnInfo.IsFixedSize = false;
				columnInfo.MaxSize = -1;
				columnInfo.DataSize = 16;
			}

			if (
				columnInfo.DataType == 24 ||
				columnInfo.DataType == 25)
			{
				columnInfo.IsFixedSize = false;
				columnInfo.MaxSize = -1;
				columnInfo.DataSize = 16;
			}

			return new List<CacheColumnInfo>(1) { columnInfo };
		}
	}
}
