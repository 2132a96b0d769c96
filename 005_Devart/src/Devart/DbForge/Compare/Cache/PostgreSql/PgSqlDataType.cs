using System;

namespace Devart.DbForge.Compare.Cache.PostgreSql
{
	/// <summary>
	/// Codes of PostgreSQL-specific types in the cache; TypesCount is 33, one above the highest
	/// code, DateRange = 32, so it can size a table indexed by code.
	/// </summary>
	public static class PgSqlDataType
	{
		public const int TypesCount = 33;
		/// <summary>
		/// timestamp (1114)
		/// timestamp with out time zone
		/// </summary>
		public const byte Timestamp = 20;
		/// <summary>
		/// Интервал (Interval)
		/// </summary>
		public const byte Interval = 21;
		/// <summary>
		/// Битовый массив переменной длины (bit varying [(n)])
		/// </summary>
		public const byte BitArray = 22;
		/// <summary>
		/// array
		/// </summary>
		public const byte Array = 23;
		/// <summary>
		/// IP-адреса (IPv4, IPv6)
		/// cidr - IPv4 or IPv6 network address
		/// </summary>
		public const byte Network = 24;
		/// <summary>
		/// MAC-адреса (MAC)
		/// </summary>
		public const byte MacAddr = 25;
		/// <summary>
		/// Представляет только время суток. (time [ (p) ] [ without time zone ])
		/// </summary>
		public const byte Time = 26;
		/// <summary>
		/// range of int4
		/// </summary>
		public const byte IntRange = 27;
		/// <summary>
		/// range of int8
		/// </summary>
		public const byte BigIntRange = 28;
		/// <summary>
		/// range of numeric
		/// </summary>
		public const byte NumericRange = 29;
		/// <summary>
		/// range of timestamp without time zone
		/// </summary>
		public const byte TimeStampRange = 30;
		/// <summary>
		/// range of timestamp with time zone
		/// </summary>
		public const byte TimeStampTZRange = 31;
		/// <summary>
		/// range of date
		/// </summary>
		public const byte DateRange = 32;
	}
}
