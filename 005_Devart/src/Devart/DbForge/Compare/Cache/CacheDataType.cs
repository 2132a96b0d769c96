namespace Devart.DbForge.Compare.Cache
{
    /// <summary>
    /// Type codes of the row cache. Codes 0-19 are the common .NET types; a provider's serializer adds its own from 20
    /// on (PgSqlDataType for PostgreSQL).
    /// </summary>
    public static class CacheDataType
    {
        public const byte Object = 0;
        public const byte Boolean = 1;
        public const byte Byte = 2;
        public const byte Int16 = 3;
        public const byte Int32 = 4;
        public const byte Int64 = 5;
        public const byte Single = 6;
        public const byte Double = 7;
        public const byte Decimal = 8;
        public const byte DateTime = 9;
        public const byte String = 10;
        public const byte Guid = 11;
        public const byte Binary = 12;
        public const byte TimeSpan = 13;
        public const byte DateTimeOffset = 14;
        public const byte SByte = 15;
        public const byte UInt16 = 16;
        public const byte UInt32 = 17;
        public const byte UInt64 = 18;
        public const byte XmlUtf8String = 19;
        public const byte Interval = 21;
        public const byte Array = 23;
        public const byte NumericRange = 29;
    }
}
