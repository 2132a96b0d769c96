/*
 * Decides how columns with PostgreSQL provider-specific value types are described in the
 * comparison cache. The constructor fixes the set of recognised provider types and resolves the
 * serializer from the container. IsProviderType tests a schema row's ProviderSpecificDataType
 * against that set. CreateColumnsInfo uses that test to either defer to the base class or build a
 * single CacheColumnInfo, with the cache data type and size taken from the serializer and then
 * overridden for XML UTF-8 strings, intervals, numeric ranges and arrays.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using Devart.DbForge;
using Devart.DbForge.Compare.Cache;
using Devart.DbForge.Data;
using Devart.DbForge.PostgreSql;

using Devart.Shell;
using Devart.Shell.Common;

using Devart.Data;
using Devart.Data.PostgreSql;

namespace CompareAdapters
{
  internal sealed class PgSqlCacheBuilder : CacheBuilder
  {
    private List<Type> providerTypeList;
    private IDataSerializer serializer;

    public PgSqlCacheBuilder(IIocContainer container)
    {
      // Matching uses type equality through List.Contains, so only these exact types count, not
      // subclasses of them.
      providerTypeList = new List<Type>()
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
      serializer = container.Resolve<IDataSerializer>();
    }

    public override IDataSerializer Serializer
    {
      get { return serializer; }
    }

    public sealed override bool IsProviderType(DataRow schemaRow)
    {
      // The as cast gives null when the cell holds DBNull or a non-Type value, so such rows are
      // reported as non-provider types.
      Type valueType = schemaRow["ProviderSpecificDataType"] as Type;
      return (valueType != null) && providerTypeList.Contains(valueType);
    }

    protected override IList<CacheColumnInfo> CreateColumnsInfo(DataRow schemaRow, DataRow generatedSchemaRow)
    {
      // The provider check reads the generated schema row, while nullability and size below
      // combine both rows.
      if (!IsProviderType(generatedSchemaRow))
      {
        return base.CreateColumnsInfo(schemaRow, generatedSchemaRow);
      }

      CacheColumnInfo info = new CacheColumnInfo();
      info.DataType = Serializer.TypeToDataType((Type)generatedSchemaRow["ProviderSpecificDataType"]);

			info.IsFixedSize = true;
      // A column is nullable if either row allows nulls; the non-short-circuit | evaluates both
      // casts.
      info.IsNullable = (bool)generatedSchemaRow[SchemaTableColumn.AllowDBNull] | (bool)schemaRow[SchemaTableColumn.AllowDBNull];

      int dataSize = Serializer.GetDataTypeSize(info.DataType);
      if (info.DataType == CacheDataType.XmlUtf8String)
      {
				// Both ColumnSize cells are unboxed as int, and the larger wins: sizes 100 and 250
				// give 250, which is fixed and becomes 254; 9000 or a negative size gives a
				// variable column of 16.
				long max = (int)generatedSchemaRow[SchemaTableColumn.ColumnSize];
				long max2 = (int)schemaRow[SchemaTableColumn.ColumnSize];
				dataSize = (int)Math.Max(max, max2);
				info.IsFixedSize = dataSize >= 0 && dataSize < 8000;
        if (info.IsFixedSize)
          dataSize += 4;
        else
          dataSize = 16;
      }
      info.MaxSize = info.DataSize = dataSize;

			// This overrides the sizes just assigned: intervals are stored as variable-size with
			// no maximum (-1) and a 16-byte data size.
			if (info.DataType == CacheDataType.Interval)
			{
				info.IsFixedSize = false;
				info.MaxSize = -1;
				info.DataSize = 16;
			}

      // Numeric ranges and arrays get the same variable-size layout; the other range types keep
      // the serializer's size.
      if (info.DataType == CacheDataType.NumericRange ||
          info.DataType == CacheDataType.Array)
      {
        info.IsFixedSize = false;
        info.MaxSize = -1;
        info.DataSize = 16;
      }

      return new List<CacheColumnInfo>(1) { info };
    }
  }
}
