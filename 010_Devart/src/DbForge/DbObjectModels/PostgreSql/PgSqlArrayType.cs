/*
 * Maps type names to fixed integer codes. The values are neither contiguous nor in declaration
 * order (BigInt 1016 comes before SmallInt 1005), so convert by value, not by position.
 */
using System;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
	public enum PgSqlArrayType
	{
		Xml = 143,
		Line = 629,
		Network = 651,
		Circle = 719,
		Money = 791,
		Boolean = 1000,
		ByteA = 1001,
		Char = 1002,
		Name = 1003,
		BigInt = 1016,
		SmallInt = 1005,
		Int = 1007,
		Text = 1009,
		Character = 1014,
		CharacterVarying = 1015,
		Point = 1017,
		LineSegment = 1018,
		Path = 1019,
		Box = 1020,
		Real = 1021,
		Double = 1022,
		Polygon = 1027,
		Aclitem = 1034,
		MacAddress = 1040,
		Inet = 1041,
		Timestamp = 1115,
		Date = 1182,
		Time = 1183,
		TimestampWithTimeZone = 1185,
		Interval = 1187,
		Numeric = 1231,
		TimeWithTimeZone = 1270,
		Bit = 1561,
		BitVarying = 1563,
		Uuid = 2951,
	}
}
