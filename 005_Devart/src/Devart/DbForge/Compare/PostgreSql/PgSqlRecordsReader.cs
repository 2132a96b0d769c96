/*
 * Reads PostgreSQL column values into the comparison cache using the provider's typed getters. Bit
 * and Geometry columns are also treated as large objects. Bit values are streamed through
 * ReadLobBytes as text of '0' and '1' characters. ReadValue returns DBNull.Value for any null,
 * whether it comes as a provider INullable or as DBNull.
 */
using System.Collections;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using Devart.DbForge.Compare.Cache;
using Devart.Data.PostgreSql;
using System;

namespace Devart.DbForge.Compare.PostgreSql {
	public class PgSqlRecordsReader : RecordsReader {

		/// <summary>
		/// Bit and Geometry are added to the base LOB types, so values of those types take the LOB
		/// reading path.
		/// </summary>
		protected override bool IsLobType(CacheColumnInfo column) {
			return base.IsLobType(column) || (column.DataType == (int)PgSqlType.Bit || column.DataType == (int)PgSqlType.Geometry);
		}

		protected override object ReadValue(DbDataReader reader, Record record, int compareColumnIndex, int readerColumnIndex, int cacheColumnIndex, int infoColumnOrdinal) {
			object value;
			PgSqlDataReader pgSqlReader = (PgSqlDataReader)reader;

			// The cached type for the column picks the getter, and readerColumnIndex picks the
			// field to read.
			switch ((PgSqlType)columnsInfo.Columns[cacheColumnIndex].DataType) {
				case PgSqlType.Time:
					value = pgSqlReader.GetPgSqlTime(readerColumnIndex);
					break;
				case PgSqlType.Geometry:
					value = pgSqlReader.GetPgSqlArray(readerColumnIndex);
					break;
				case PgSqlType.Inet:
					value = pgSqlReader.GetPgSqlInet(readerColumnIndex);
					break;
				case PgSqlType.MacAddr:
					value = pgSqlReader.GetPgSqlMacAddr(readerColumnIndex);
					break;
				case PgSqlType.Interval:
					value = pgSqlReader.GetPgSqlInterval(readerColumnIndex);
					break;
				case PgSqlType.IntRange:
					value = pgSqlReader.GetPgSqlIntRange(readerColumnIndex);
					break;
				case PgSqlType.BigIntRange:
					value = pgSqlReader.GetPgSqlBigIntRange(readerColumnIndex);
					break;
				case PgSqlType.NumericRange:
					value = pgSqlReader.GetPgSqlNumericRange(readerColumnIndex);
					break;
				case PgSqlType.TimeStampRange:
					value = pgSqlReader.GetPgSqlTimeStampRange(readerColumnIndex);
					break;
				case PgSqlType.TimeStampTZRange:
					value = pgSqlReader.GetPgSqlTimeStampTZRange(readerColumnIndex);
					break;
				case PgSqlType.DateRange:
					value = pgSqlReader.GetPgSqlDateRange(readerColumnIndex);
					break;
				default:
					value = base.ReadValue(reader, record, compareColumnIndex, readerColumnIndex, cacheColumnIndex, infoColumnOrdinal);
					break;
			}

			// Provider types report null through INullable.IsNull and not as DBNull, so both forms
			// become DBNull.Value.
			INullable sqlTypeNullableValue = value as INullable;
			if ((sqlTypeNullableValue != null && sqlTypeNullableValue.IsNull) || Convert.IsDBNull(value))
				return DBNull.Value;

			return value;
		}

		protected override int ReadLobBytes(DbDataReader reader, int readerColumnIndex, long offset, byte[] buffer, int length) {
			// Finds the column info by looking up the reader column's position in
			// schema.DataRowIndexes.
			int sourceColumnIndex = schema.DataRowIndexes.ToList().IndexOf(readerColumnIndex);

			if (columnsInfo.Columns[sourceColumnIndex].DataType == (int)PgSqlType.Bit) {
				BitArray bits = reader.GetValue(readerColumnIndex) as System.Collections.BitArray;

				// Each bit becomes one UTF-16 character, which is two bytes, so byte offsets and
				// lengths are halved. For example, offset 10 and length 8 give start 5 and end
				// min(9, bits.Count), which reads bits 5 to 8.
				int start = (int)offset / 2;
				int end = Math.Min(length / 2 + start, bits.Count);

				StringBuilder sb = new StringBuilder();
				for (int i = start; i < end; i++) {
					sb.Append(Convert.ToInt32(bits[i]));
				}
				// The bytes are always written from the start of buffer, and the return value is
				// their count, which is two per character.
				Encoding.Unicode.GetBytes(sb.ToString()).CopyTo(buffer, 0);
				return sb.Length * 2;
			}
			return base.ReadLobBytes(reader, readerColumnIndex, offset, buffer, length);
		}
	}
}
