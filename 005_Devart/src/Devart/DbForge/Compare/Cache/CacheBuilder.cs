using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Devart.DbForge.Compare.Cache
{
    /// <summary>
    /// Lays out the row cache: one CacheColumnInfo per compared column from the source and target schema rows, each
    /// at its own offset in a record's data.
    /// </summary>
    public abstract class CacheBuilder : ICacheBuilder
    {
        public abstract IDataSerializer Serializer { get; }

        public virtual bool IsProviderType(DataRow schemaRow) => false;

        protected virtual IList<CacheColumnInfo> CreateColumnsInfo(DataRow schemaRow, DataRow generatedSchemaRow)
        {
            var info = new CacheColumnInfo();
            Type type = (schemaRow[SchemaTableColumn.DataType] as Type) ?? (generatedSchemaRow[SchemaTableColumn.DataType] as Type) ?? typeof(object);
            info.DataType = Serializer.TypeToDataType(type);
            info.IsNullable = AllowsNull(schemaRow) | AllowsNull(generatedSchemaRow);
            int size = Serializer.GetDataTypeSize(info.DataType);
            info.IsFixedSize = size >= 0;
            info.MaxSize = info.DataSize = size >= 0 ? size : 16;
            if (size < 0)
                info.MaxSize = -1;
            return new List<CacheColumnInfo>(1) { info };
        }

        private static bool AllowsNull(DataRow row) => !(row[SchemaTableColumn.AllowDBNull] is bool allow) || allow;

        public CacheColumnsInfo BuildColumnsInfo(DataTable sourceSchema, DataTable targetSchema, int[] dataRowIndexes)
        {
            var result = new CacheColumnsInfo();
            int offset = 0;
            foreach (int index in dataRowIndexes)
            {
                foreach (CacheColumnInfo item in CreateColumnsInfo(sourceSchema.Rows[index], targetSchema.Rows[index]))
                {
                    CacheColumnInfo info = item;
                    info.DataOffset = offset;
                    // Room for the widest of the layout size and the serializer's own size of the type.
                    offset += Math.Max(Math.Max(info.DataSize, Serializer.GetDataTypeSize(info.DataType)), 0) + 8;
                    result.Columns.Add(info);
                }
            }
            result.RecordSize = offset + 64;
            return result;
        }
    }
}
