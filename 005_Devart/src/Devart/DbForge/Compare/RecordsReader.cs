using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Devart.DbForge.Compare.Cache;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// Reads the rows of one side into records: each compared column's value (the provider-specific one for the
    /// provider cache types 20-32) into Record.Values, and fixed-size values also as bytes at their offset.
    /// </summary>
    public class RecordsReader
    {
        protected CacheColumnsInfo columnsInfo;
        protected CacheSchema schema;
        protected IDataSerializer serializer;
        private const int LobChunkSize = 8000;

        public void Initialize(CacheColumnsInfo columnsInfo, CacheSchema schema, IDataSerializer serializer)
        {
            this.columnsInfo = columnsInfo;
            this.schema = schema;
            this.serializer = serializer;
        }

        /// <summary>Reads every row of the reader.</summary>
        public List<Record> ReadAll(DbDataReader reader)
        {
            var records = new List<Record>();
            while (reader.Read())
                records.Add(ReadRecord(reader));
            return records;
        }

        protected virtual Record ReadRecord(DbDataReader reader)
        {
            var record = new Record(columnsInfo.Columns.Count, columnsInfo.RecordSize);
            for (int i = 0; i < columnsInfo.Columns.Count; i++)
            {
                int readerColumnIndex = schema.DataRowIndexes[i];
                CacheColumnInfo column = columnsInfo.Columns[i];
                object value;
                if (reader.IsDBNull(readerColumnIndex))
                    value = DBNull.Value;
                else if (IsLobType(column))
                    value = ReadLob(reader, readerColumnIndex);
                else
                    value = ReadValue(reader, record, i, readerColumnIndex, i, i);
                record.Values[i] = value;
                // Fixed-size values are also kept as bytes (the provider compares some types on them).
                if (!(value is DBNull) && (column.DataType >= 20 || serializer.DataTypeToType((byte)column.DataType).IsInstanceOfType(value)))
                    serializer.Serialize(column.DataType, value, record.Data, column.DataOffset, column.IsNullable);
            }
            return record;
        }

        protected virtual bool IsLobType(CacheColumnInfo column) => false;

        protected virtual object ReadValue(DbDataReader reader, Record record, int compareColumnIndex, int readerColumnIndex, int cacheColumnIndex, int infoColumnOrdinal)
        {
            uint dataType = columnsInfo.Columns[cacheColumnIndex].DataType;
            if (dataType >= 20 && dataType <= 32)
                return reader.GetProviderSpecificValue(readerColumnIndex);
            return reader.GetValue(readerColumnIndex);
        }

        private byte[] ReadLob(DbDataReader reader, int readerColumnIndex)
        {
            using (var stream = new MemoryStream())
            {
                var buffer = new byte[LobChunkSize];
                long offset = 0;
                int read;
                while ((read = ReadLobBytes(reader, readerColumnIndex, offset, buffer, buffer.Length)) > 0)
                {
                    stream.Write(buffer, 0, read);
                    offset += read;
                    if (read < buffer.Length)
                        break;
                }
                return stream.ToArray();
            }
        }

        protected virtual int ReadLobBytes(DbDataReader reader, int readerColumnIndex, long offset, byte[] buffer, int length)
        {
            return (int)reader.GetBytes(readerColumnIndex, offset, buffer, 0, length);
        }
    }
}
