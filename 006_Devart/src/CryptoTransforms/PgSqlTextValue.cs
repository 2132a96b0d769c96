/*
 * Decodes PostgreSQL column values, passed as a byte range (buffer, offset, length) and mostly in
 * the server's text form, into CLR values and the provider's PgSql* structures. GetOrCreate hands
 * out one converter per type OID and format setting from a static, lock-guarded cache. It builds a
 * PgSqlBinaryValueConverter instead when the value is not in text format. Each getter switches on
 * the stored DataType: the column's own type goes to a protected Read* or To* helper, text-like
 * columns are parsed from their decoded string, and other types fall back to the ValueDecoder base
 * or throw InvalidOperationException. The helpers decode bytes through textEncoding and pass the
 * string to PgSqlUtils or to a type's static Parse. Most getters treat a length of -1, and some
 * also a null buffer or a zero length, as SQL NULL.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Net;
using Devart.Data.PostgreSql;

namespace CryptoTransforms
{
    /// <summary>
    /// A converter carries only the settings it was built with, so one instance can serve every
    /// value of the same column type. Getters read nothing but these fields and their arguments.
    /// SetDataType is the one member that changes an instance after construction.
    /// </summary>
    internal class PgSqlTextValue : ValueDecoder
    {
        /// <summary>
        /// Compared against TypeOid rather than DataType: a column with this OID is reported and
        /// read as a PgSqlCursor before any DataType branch is tried.
        /// </summary>
        private const int RefCursorTypeOid = 1790;
        /// <summary>
        /// Checked only in the default branches of GetProviderSpecificFieldType and
        /// GetProviderSpecificValue, so a column with this OID whose DataType has no case of its
        /// own still surfaces as a PgSqlArray.
        /// </summary>
        private const int OidArrayTypeOid = 1028;

        /// <summary>
        /// PgSqlType values written as casts, used as extra switch cases next to the named enum
        /// members. This one makes MapDbType answer DbType.Object.
        /// </summary>
        private const PgSqlType GenericObjectType = (PgSqlType)1;
        /// <summary>
        /// Routed by GetValue to GetInt2Vector, which yields a short[].
        /// </summary>
        private const PgSqlType Int2VectorType = (PgSqlType)22;
        /// <summary>
        /// Grouped with PgSqlType.Int in MapDbType, so it maps to DbType.Int32.
        /// </summary>
        private const PgSqlType OidType = (PgSqlType)26;
        /// <summary>
        /// This and the next two cases are the only DataType values GetOidVector accepts; GetValue
        /// sends all three there to get an int[].
        /// </summary>
        private const PgSqlType OidVectorType = (PgSqlType)30;
        private const PgSqlType OidArrayType = (PgSqlType)1028;
        private const PgSqlType OidListType = (PgSqlType)10001;

        /// <summary>
        /// Selects the branch in every getter. Converters are shared through the cache, so a change
        /// made through SetDataType is seen by every holder of the same instance.
        /// </summary>
        protected PgSqlType DataType;

        /// <summary>
        /// Server type OID, kept apart from DataType. It drives the refcursor and OID-array checks,
        /// the element type looked up for arrays and the row type looked up for composite values.
        /// </summary>
        protected int TypeOid;

        /// <summary>
        /// Besides IsText, GetInt2Vector is the only reader of this flag here; it picks between
        /// parsing text and decoding the raw layouts.
        /// </summary>
        protected bool TextFormat;

        /// <summary>
        /// Read only by the binary branch of GetInt2Vector. Create fills it from
        /// context.IsProtocol20().
        /// </summary>
        protected bool NetworkByteOrder;

        /// <summary>
        /// Part of the cache match in GetOrCreate. It is also used to open cursors, to check the
        /// server version for line values and to look up composite row types.
        /// </summary>
        protected PgSqlConnection Connection;

        /// <summary>
        /// Picks hex or escaped decoding of bytea text in ReadBytes and ToBytes.
        /// </summary>
        protected bool HexByteA;

        /// <summary>
        /// Turns timestamptz into DbType.DateTimeOffset and DateTimeOffset values instead of
        /// DateTime. It is also passed to PgSqlUtils.PgSqlTypeToType when the field type is
        /// resolved.
        /// </summary>
        protected bool DateTimeOffsetEnabled;

        /// <summary>
        /// Static and shared by every connection, keyed by the packed long that GetOrCreate builds.
        /// It is read and written only inside lock (converterCache).
        /// </summary>
        private static Hashtable converterCache = new Hashtable();

        /// <summary>
        /// Collects the encoding, integer-datetime, hex-bytea and DateTimeOffset settings from the
        /// context. The protocol 2.0 flag is passed into the networkByteOrder slot.
        /// </summary>
        public static PgSqlTextValue Create(PgSqlConnection connection, PgSqlType dataType, int typeOid, bool textFormat, ConnectionContext context)
        {
            return GetOrCreate(connection, dataType, typeOid, textFormat, context.GetEncodingSettings().Encoding, context.GetIntegerDateTimes(), context.GetHexBinaryFormat(), context.GetOptions().AllowDateTimeOffset, context.IsProtocol20());
        }

        /// <summary>
        /// Returns a shared converter, so callers must not keep per-value state in it. A dataType
        /// of 0 is rejected with PgSqlException before the cache is touched.
        /// </summary>
        public static PgSqlTextValue GetOrCreate(PgSqlConnection connection, PgSqlType dataType, int typeOid, bool textFormat, System.Text.Encoding encoding, bool binaryOption, bool hexByteA, bool allowDateTimeOffset, bool networkByteOrder)
        {
            if (dataType == 0)
            {
                throw new PgSqlException("FieldType == 0");
            }
            // Encoding has no == overload, so this is a reference comparison. An equivalent
            // UTF8Encoding instance that is not Encoding.UTF8 counts as non-UTF-8 and lands in a
            // different band.
            bool isUtf8 = encoding == System.Text.Encoding.UTF8;
            // The cache key packs the band chosen by wire format, UTF-8 and the binary option above
            // the 32-bit type OID, together with the bytea output, DateTimeOffset and byte order
            // settings.
            int keyOffset = textFormat ? (isUtf8 ? 50000 : 40000) : (isUtf8 ? (binaryOption ? 30000 : 20000) : (binaryOption ? 10000 : 0));
            // The band sits in bits 32 to 47 and the OID, widened through uint, in the low 32
            // bits. For example, text format, UTF-8, OID 25 and hex bytea give 50000 << 32 | 25 |
            // 1 << 48 = 496223341510681.
            long key = ((long)keyOffset << 32) | (uint)typeOid;
            // The largest band, 50000, is below 65536, so the flags in bits 48 to 50 never overlap
            // it. The key holds the OID but not dataType, so a cached converter keeps the
            // PgSqlType it was built with or last given.
            if (hexByteA)
                key |= 1L << 48;
            if (allowDateTimeOffset)
                key |= 1L << 49;
            if (networkByteOrder)
                key |= 1L << 50;
            // Lookup and possible replacement happen under one lock, so two threads cannot both
            // insert for the same key at once. A missing key makes the Hashtable indexer return
            // null, which leads to creation.
            lock (converterCache)
            {
                PgSqlTextValue converter = (PgSqlTextValue)converterCache[key];
                // A cached converter is never changed after creation. A caller on another
                // connection or with another encoding gets a new converter, which then replaces
                // the cached one.
                if (converter == null || converter.Connection != connection || !converter.textEncoding.Equals(encoding))
                {
                    // The binary option goes only to the binary converter. This matches the key,
                    // where the text bands do not split on it.
                    if (textFormat)
                    {
                        converter = new PgSqlTextValue(connection, dataType, typeOid, textFormat, encoding, hexByteA, allowDateTimeOffset, networkByteOrder);
                    }
                    else
                    {
                        converter = new PgSqlBinaryValueConverter(connection, dataType, typeOid, encoding, binaryOption, hexByteA, allowDateTimeOffset, networkByteOrder);
                    }
                    // Overwrites any older entry under the same key. A converter handed out
                    // earlier stays usable by whoever holds it.
                    converterCache[key] = converter;
                }
                return converter;
            }
        }

        /// <summary>
        /// The DbType mapped from dataType and the DateTimeOffset setting is passed to the base for
        /// both of its first two arguments.
        /// </summary>
        public PgSqlTextValue(PgSqlConnection connection, PgSqlType dataType, int typeOid, bool textFormat, System.Text.Encoding encoding, bool hexByteA, bool dateTimeOffsetEnabled, bool networkByteOrder) : base(MapDbType(dataType, dateTimeOffsetEnabled), MapDbType(dataType, dateTimeOffsetEnabled), encoding)
        {
            DataType = dataType;
            TextFormat = textFormat;
            TypeOid = typeOid;
            Connection = connection;
            HexByteA = hexByteA;
            DateTimeOffsetEnabled = dateTimeOffsetEnabled;
            NetworkByteOrder = networkByteOrder;
        }

        /// <summary>
        /// Reference comparison with Encoding.UTF8, the same test GetOrCreate uses to pick the
        /// cache band.
        /// </summary>
        public bool IsUtf8()
        {
            return textEncoding == System.Text.Encoding.UTF8;
        }

        public bool IsText()
        {
            return TextFormat;
        }

        public PgSqlType ValueType()
        {
            return DataType;
        }

        /// <summary>
        /// Replaces the type that all later getter calls branch on. Because instances come from the
        /// shared cache, this affects every reader of the same converter.
        /// </summary>
        internal void SetDataType(PgSqlType dataType)
        {
            DataType = dataType;
        }

        /// <summary>
        /// Static mapping used by the constructor. Text-like, bit and unknown types all become
        /// AnsiString, while char and bit become AnsiStringFixedLength.
        /// </summary>
        internal static DbType MapDbType(PgSqlType dataType, bool allowDateTimeOffset)
        {
            switch (dataType)
            {
                case PgSqlType.BigInt:
                    return DbType.Int64;
                case PgSqlType.Char:
                case PgSqlType.Bit:
                    return DbType.AnsiStringFixedLength;
                case PgSqlType.Text:
                case PgSqlType.Json:
                case PgSqlType.Xml:
                case PgSqlType.VarChar:
                case PgSqlType.VarBit:
                case PgSqlType.JsonB:
                    return DbType.AnsiString;
                case PgSqlType.Uuid:
                    // Depends on the global PgSqlUtils.UuidAsString setting at the time of the
                    // call. GetValue reads the same flag, so the DbType and the returned value
                    // agree.
                    if (PgSqlUtils.UuidAsString)
                    {
                        return DbType.AnsiString;
                    }
                    return DbType.Guid;
                case PgSqlType.Boolean:
                    return DbType.Boolean;
                case PgSqlType.ByteA:
                    return DbType.Binary;
                case PgSqlType.Date:
                    return DbType.Date;
                case PgSqlType.Double:
                    return DbType.Double;
                case PgSqlType.Int:
                case OidType:
                    return DbType.Int32;
                case PgSqlType.Time:
                // Interval shares DbType.Time with the time types, although GetValue returns it as
                // a TimeSpan.
                case PgSqlType.Interval:
                case PgSqlType.TimeTZ:
                    return DbType.Time;
                case PgSqlType.Money:
                    return DbType.Currency;
                case PgSqlType.Numeric:
                    return DbType.Decimal;
                case PgSqlType.Real:
                    return DbType.Single;
                case PgSqlType.SmallInt:
                    return DbType.Int16;
                case PgSqlType.TimeStamp:
                    return DbType.DateTime;
                case PgSqlType.TimeStampTZ:
                    // Must agree with GetValue, which returns a DateTimeOffset for timestamptz
                    // only when the same flag is set.
                    if (allowDateTimeOffset)
                    {
                        return DbType.DateTimeOffset;
                    }
                    return DbType.DateTime;
                case GenericObjectType:
                    return DbType.Object;
                // Any type without a case, including arrays, geometry and ranges, is described as
                // AnsiString. GetValue returns most of these as their raw text.
                default:
                    return DbType.AnsiString;
            }
        }

        /// <summary>
        /// Money is true when non-zero. Text-like types go through ParseBoolText, bit types use one
        /// bit, and any other type falls to the base.
        /// </summary>
        public override bool GetBoolean(byte[] buffer, int offset, int length)
        {
            switch (DataType)
            {
                case PgSqlType.Money:
                    // ConvertToDecimal parses the money text, so "$0.00" is false and "$0.01" is
                    // true.
                    return ConvertToDecimal(buffer, offset, length) != 0.0m;
                case PgSqlType.Boolean:
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    // GetString returns "" for length 0, and ParseBoolText then throws
                    // IndexOutOfRangeException on the empty string.
                    return ParseBoolText(GetString(buffer, offset, length));
                case PgSqlType.Bit:
                case PgSqlType.VarBit:
                    // ReadBitArray stores the last character at index 0, so "100" gives false and
                    // "001" gives true. A zero-length value gives an empty BitArray, and indexing
                    // it throws.
                    return ReadBitArray(buffer, offset, length)[0];
                default:
                    return base.GetBoolean(buffer, offset, length);
            }
        }

        /// <summary>
        /// Date and timestamp values go through the offset-aware ToDateTime. Time values are pinned
        /// to 2000-01-01 by ReadTimeOffset, text is parsed with the invariant culture, and other
        /// types take the base DateTime with the current localization offset.
        /// </summary>
        public DateTimeOffset GetDateTimeOffset(byte[] buffer, int offset, int length)
        {
            PgSqlType type = DataType;
            switch (type)
            {
                case PgSqlType.Date:
                case PgSqlType.TimeStamp:
                case PgSqlType.TimeStampTZ:
                    TimeSpan zoneOffset;
                    DateTime value = ToDateTime(buffer, offset, length, true, out zoneOffset);
                    if (DataType == PgSqlType.TimeStampTZ)
                    {
                        // With no localization time zone configured, the value is converted with
                        // ToLocalTime; the result depends on the parsed DateTime's Kind.
                        if (string.IsNullOrEmpty(PgSqlLocalization.TimeZone))
                        {
                            return value.ToLocalTime();
                        }
                        // Shifts the wall-clock value by the zone offset before attaching it. A
                        // parsed 10:00 with offset +02:00 becomes 12:00 +02:00.
                        value = value.AddSeconds(zoneOffset.TotalSeconds);
                        return new DateTimeOffset(value, zoneOffset);
                    }
                    // The implicit DateTime to DateTimeOffset conversion uses the local offset for
                    // Local or Unspecified kinds and zero for Utc.
                    return value;
                case PgSqlType.Time:
                case PgSqlType.TimeTZ:
                    // Time values carry no date, so ReadTimeOffset places them on 2000-01-01, or
                    // 2000-01-02 when the hour is 24.
                    return ReadTimeOffset(buffer, offset, length);
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    return DateTimeOffset.Parse(ToString(buffer, offset, length), CultureInfo.InvariantCulture);
                default:
                    // The offset is the one in force now, not at the value's own instant, so a
                    // value across a daylight-saving change gets the current offset.
                    return new DateTimeOffset(base.GetDateTime(buffer, offset, length), PgSqlLocalization.GetTimeZoneOffset(DateTime.Now));
            }
        }

        /// <summary>
        /// Date and timestamp types are parsed by PgSqlUtils from the text; text-like types use
        /// DateTime.Parse with the invariant culture. Any other type is left to the base.
        /// </summary>
        public override DateTime GetDateTime(byte[] buffer, int offset, int length)
        {
            switch (DataType)
            {
                case PgSqlType.Date:
                case PgSqlType.TimeStamp:
                case PgSqlType.TimeStampTZ:
                    return ToDateTime(buffer, offset, length);
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    return DateTime.Parse(ToString(buffer, offset, length), CultureInfo.InvariantCulture);
                default:
                    return base.GetDateTime(buffer, offset, length);
            }
        }

        /// <summary>
        /// Interval converts through PgSqlInterval's explicit conversion, and time types through
        /// ToTimeSpan. Other types go to the base.
        /// </summary>
        public override TimeSpan GetTimeSpan(byte[] buffer, int offset, int length)
        {
            switch (DataType)
            {
                case PgSqlType.Interval:
                    return (TimeSpan)ReadInterval(buffer, offset, length);
                case PgSqlType.Time:
                case PgSqlType.TimeTZ:
                    return ToTimeSpan(buffer, offset, length);
                default:
                    return base.GetTimeSpan(buffer, offset, length);
            }
        }

        /// <summary>
        /// Ignores DataType and always hands the bytes to ParseDecimal with false.
        /// </summary>
        public override decimal GetDecimalDefault(byte[] buffer, int offset, int length)
        {
            return ParseDecimal(buffer, offset, length, false);
        }

        /// <summary>
        /// Money goes through ParseMoney by way of ConvertToDecimal, so currency symbols and
        /// separators are accepted. Numeric uses the base ToDecimal.
        /// </summary>
        public override decimal GetDecimal(byte[] buffer, int offset, int length)
        {
            switch (DataType)
            {
                case PgSqlType.Money:
                    return ConvertToDecimal(buffer, offset, length);
                case PgSqlType.Numeric:
                    return ToDecimal(buffer, offset, length);
                default:
                    return base.GetDecimal(buffer, offset, length);
            }
        }

        /// <summary>
        /// Only money needs special handling, because its text carries symbols the base parser
        /// would reject. The decimal to double step may lose precision beyond about 15 significant
        /// digits.
        /// </summary>
        public override double GetDouble(byte[] buffer, int offset, int length)
        {
            PgSqlType type = DataType;
            if (type == PgSqlType.Money)
            {
                return Convert.ToDouble(ConvertToDecimal(buffer, offset, length));
            }
            return base.GetDouble(buffer, offset, length);
        }

        /// <summary>
        /// Numeric is read as a decimal first and then narrowed, so a value such as 1.23456789
        /// comes out rounded to float precision.
        /// </summary>
        public override float GetFloat(byte[] buffer, int offset, int length)
        {
            switch (DataType)
            {
                case PgSqlType.Money:
                    return (float)ConvertToDecimal(buffer, offset, length);
                case PgSqlType.Numeric:
                    return (float)GetDecimal(buffer, offset, length);
                default:
                    return base.GetFloat(buffer, offset, length);
            }
        }

        public override short GetInt16(byte[] buffer, int offset, int length)
        {
            PgSqlType type = DataType;
            if (type == PgSqlType.Money)
            {
                return Convert.ToInt16(ConvertToDecimal(buffer, offset, length));
            }
            return base.GetInt16(buffer, offset, length);
        }

        /// <summary>
        /// Each numeric source type is read in its own width and then narrowed. The casts from
        /// double, decimal and float drop the fraction, so 7.9 gives 7 and -7.9 gives -7.
        /// </summary>
        public override int GetInt32(byte[] buffer, int offset, int length)
        {
            switch (DataType)
            {
                case PgSqlType.BigInt:
                    return (int)ToInt64(buffer, offset, length);
                case PgSqlType.Double:
                    return (int)GetDouble(buffer, offset, length);
                case PgSqlType.Numeric:
                    return (int)GetDecimal(buffer, offset, length);
                case PgSqlType.Real:
                    return (int)GetFloat(buffer, offset, length);
                case PgSqlType.SmallInt:
                    return GetInt16(buffer, offset, length);
                case PgSqlType.Money:
                    // Convert.ToInt32 on a decimal rounds half to even and throws
                    // OverflowException when out of range, so $2.50 gives 2 and $3.50 gives 4.
                    return Convert.ToInt32(ConvertToDecimal(buffer, offset, length));
                default:
                    return base.GetInt32(buffer, offset, length);
            }
        }

        public override long GetInt64(byte[] buffer, int offset, int length)
        {
            PgSqlType type = DataType;
            if (type == PgSqlType.Money)
            {
                return Convert.ToInt64(ConvertToDecimal(buffer, offset, length));
            }
            return base.GetInt64(buffer, offset, length);
        }

        /// <summary>
        /// Bit, uuid and JSON are returned as their raw server text. Interval, time and timestamp
        /// are parsed into provider types and formatted again by their ToString, so the output can
        /// differ from the server's text.
        /// </summary>
        public override string GetString(byte[] buffer, int offset, int length)
        {
            // Zero length yields "" for every type, before any parsing that would fail on empty
            // input.
            if (length == 0)
            {
                return "";
            }
            switch (DataType)
            {
                case PgSqlType.Text:
                case PgSqlType.Json:
                case PgSqlType.Xml:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                case PgSqlType.Bit:
                case PgSqlType.VarBit:
                case PgSqlType.Uuid:
                case PgSqlType.JsonB:
                    return ToString(buffer, offset, length);
                case PgSqlType.Interval:
                    return ReadInterval(buffer, offset, length).ToString();
                case PgSqlType.Time:
                case PgSqlType.TimeTZ:
                    return ReadTime(buffer, offset, length, DataType).ToString();
                case PgSqlType.Date:
                case PgSqlType.TimeStamp:
                case PgSqlType.TimeStampTZ:
                    return ReadTimeStamp(buffer, offset, length, DataType).ToString();
                case PgSqlType.Row:
                    return ReadRow(buffer, offset, length).ToString();
                default:
                    return base.GetString(buffer, offset, length);
            }
        }

        /// <summary>
        /// A null buffer or length -1 gives null instead of an empty array. Bytea is decoded from
        /// hex or escaped text according to HexByteA, and other types go to the base.
        /// </summary>
        public override byte[] ReadBytes(byte[] buffer, int offset, int length)
        {
            if (buffer == null || length == -1)
            {
                return null;
            }
            PgSqlType type = DataType;
            if (type == PgSqlType.ByteA)
            {
                if (HexByteA)
                {
                    return PgSqlUtils.HexBinaryStringToBytes(buffer, offset, length, textEncoding);
                }
                return PgSqlUtils.EscapedBinaryStringToBytes(buffer, offset, length, textEncoding);
            }
            return base.ReadBytes(buffer, offset, length);
        }

        /// <summary>
        /// A plain block copy of count bytes. Being virtual, it is the point where a derived
        /// converter can transform bytes while copying.
        /// </summary>
        public virtual void CopyBytes(byte[] source, int sourceOffset, byte[] destination, int destinationOffset, int count)
        {
            Buffer.BlockCopy(source, sourceOffset, destination, destinationOffset, count);
        }

        /// <summary>
        /// Null input becomes DBNull.Value. Types the base cannot represent are returned as
        /// provider objects, arrays or raw text, and all others go to the base.
        /// </summary>
        public override object GetValue(byte[] buffer, int offset, int length)
        {
            if (buffer == null || length == -1)
            {
                return DBNull.Value;
            }
            switch (DataType)
            {
                case PgSqlType.TimeStampTZ:
                    if (DateTimeOffsetEnabled)
                    {
                        return GetDateTimeOffset(buffer, offset, length);
                    }
                    return GetDateTime(buffer, offset, length);
                case PgSqlType.Money:
                    return ParseMoney(buffer, offset, length);
                case PgSqlType.Bit:
                case PgSqlType.VarBit:
                    return ReadBitArray(buffer, offset, length);
                case PgSqlType.Uuid:
                    if (PgSqlUtils.UuidAsString)
                    {
                        // The text is parsed into a Guid before formatting, so the string comes
                        // back in Guid's default lower-case hyphenated form whatever the server
                        // sent.
                        return ToGuid(buffer, offset, length).ToString();
                    }
                    return ToGuid(buffer, offset, length);
                case PgSqlType.Interval:
                    return (TimeSpan)ReadInterval(buffer, offset, length);
                case PgSqlType.Array:
                case PgSqlType.Point:
                case PgSqlType.LSeg:
                case PgSqlType.Path:
                case PgSqlType.Box:
                case PgSqlType.Polygon:
                case PgSqlType.Line:
                case PgSqlType.Circle:
                case PgSqlType.IntRange:
                case PgSqlType.NumericRange:
                case PgSqlType.TimeStampRange:
                case PgSqlType.TimeStampTZRange:
                case PgSqlType.DateRange:
                case PgSqlType.BigIntRange:
                    // Arrays, geometry and ranges come back as the undecoded server text. The
                    // typed forms need the matching GetPgSql* getter or GetProviderSpecificValue.
                    return ToString(buffer, offset, length);
                case Int2VectorType:
                    return GetInt2Vector(buffer, offset, length);
                case OidVectorType:
                case OidArrayType:
                case OidListType:
                    return GetOidVector(buffer, offset, length);
                case PgSqlType.Row:
                    return ReadRow(buffer, offset, length);
                default:
                    return base.GetValue(buffer, offset, length);
            }
        }

        /// <summary>
        /// Removes every brace, then splits on commas and spaces, so "{1,2}" and "1 2" both give
        /// [1, 2]. Null or empty text gives null. Two separators in a row leave an empty part, and
        /// short.Parse throws FormatException on it.
        /// </summary>
        internal static short[] ParseInt2VectorText(string text)
        {
            if (Devart.Common.Utils.IsEmpty(text))
            {
                return null;
            }
            text = text.Replace("}", "");
            text = text.Replace("{", "");
            string[] parts = text.Split(new char[] { ',', ' ' });
            short[] values = new short[parts.Length];
            for (int index = 0; index < parts.Length; index++)
            {
                values[index] = short.Parse(parts[index]);
            }
            return values;
        }

        /// <summary>
        /// Row, text-like and registered composite OIDs all decode through ReadRow. Null or empty
        /// input gives null rather than a Null value.
        /// </summary>
        public virtual PgSqlRow GetPgSqlRow(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return null;
            }
            PgSqlType type = DataType;
            switch (type)
            {
                case PgSqlType.Row:
                    return ReadRow(buffer, offset, length);
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    // A composite type the mapper did not know reads as text; ReadRow finds its row type.
                    return ReadRow(buffer, offset, length);
            }
            // A registered composite type keeps its own oid as its type.
            if (PgSqlRowType.GetRowType(TypeOid) != null)
                return ReadRow(buffer, offset, length);
            throw new InvalidOperationException(string.Format(ErrorMessages.GetString("ConvertFailed"), GetFieldType(), typeof(PgSqlRow)));
        }

        /// <summary>
        /// Same pattern as the other GetPgSql* getters: -1 or 0 length gives the type's Null, the
        /// native type goes to its virtual Read* helper, text-like types use Parse on the decoded
        /// string, and anything else throws InvalidOperationException with the ConvertFailed
        /// message.
        /// </summary>
        public virtual PgSqlPath GetPgSqlPath(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlPath.Null;
            }
            PgSqlType type = DataType;
            switch (type)
            {
                case PgSqlType.Path:
                    return ReadPath(buffer, offset, length);
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    return PgSqlPath.Parse(ToString(buffer, offset, length));
            }
            throw new InvalidOperationException(string.Format(ErrorMessages.GetString("ConvertFailed"), GetFieldType(), typeof(PgSqlPath)));
        }

        public virtual PgSqlLSeg GetPgSqlLSeg(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlLSeg.Null;
            }
            PgSqlType type = DataType;
            switch (type)
            {
                case PgSqlType.LSeg:
                    return ReadLSeg(buffer, offset, length);
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    return PgSqlLSeg.Parse(ToString(buffer, offset, length));
            }
            throw new InvalidOperationException(string.Format(ErrorMessages.GetString("ConvertFailed"), GetFieldType(), typeof(PgSqlLSeg)));
        }

        public virtual PgSqlLine GetPgSqlLine(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlLine.Null;
            }
            PgSqlType type = DataType;
            switch (type)
            {
                case PgSqlType.Line:
                    return ReadLine(buffer, offset, length);
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    return PgSqlLine.Parse(ToString(buffer, offset, length));
            }
            throw new InvalidOperationException(string.Format(ErrorMessages.GetString("ConvertFailed"), GetFieldType(), typeof(PgSqlLine)));
        }

        public virtual PgSqlInterval GetPgSqlInterval(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlInterval.Null;
            }
            PgSqlType type = DataType;
            switch (type)
            {
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    return PgSqlInterval.Parse(ToString(buffer, offset, length));
                case PgSqlType.Interval:
                    return ReadInterval(buffer, offset, length);
            }
            throw new InvalidOperationException(string.Format(ErrorMessages.GetString("ConvertFailed"), GetFieldType(), typeof(PgSqlInterval)));
        }

        /// <summary>
        /// Unlike the geometric getters, this one falls back to the base DateTime and a cast
        /// instead of throwing. Text is trimmed before PgSqlTimeStamp.Parse, so padded char values
        /// parse.
        /// </summary>
        public virtual PgSqlTimeStamp GetPgSqlTimeStamp(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlTimeStamp.Null;
            }
            switch (DataType)
            {
                case PgSqlType.Date:
                case PgSqlType.TimeStamp:
                case PgSqlType.TimeStampTZ:
                    return ReadTimeStamp(buffer, offset, length, DataType);
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    return PgSqlTimeStamp.Parse(ToString(buffer, offset, length).Trim());
                default:
                    return (PgSqlTimeStamp)base.GetDateTime(buffer, offset, length);
            }
        }

        /// <summary>
        /// Interval is cast to PgSqlTime, and other unlisted types go through the base TimeSpan
        /// conversion. Text is trimmed before parsing, as in GetPgSqlTimeStamp.
        /// </summary>
        public virtual PgSqlTime GetPgSqlTime(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlTime.Null;
            }
            switch (DataType)
            {
                case PgSqlType.Interval:
                    // Relies on PgSqlInterval's explicit conversion to PgSqlTime.
                    return (PgSqlTime)ReadInterval(buffer, offset, length);
                case PgSqlType.Time:
                case PgSqlType.TimeTZ:
                    return ReadTime(buffer, offset, length, DataType);
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    return PgSqlTime.Parse(ToString(buffer, offset, length).Trim());
                default:
                    return (PgSqlTime)base.GetTimeSpan(buffer, offset, length);
            }
        }

        public virtual PgSqlCircle GetPgSqlCircle(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlCircle.Null;
            }
            PgSqlType type = DataType;
            switch (type)
            {
                case PgSqlType.Circle:
                    return ReadCircle(buffer, offset, length);
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    return PgSqlCircle.Parse(ToString(buffer, offset, length));
            }
            throw new InvalidOperationException(string.Format(ErrorMessages.GetString("ConvertFailed"), GetFieldType(), typeof(PgSqlCircle)));
        }

        public virtual PgSqlBox GetPgSqlBox(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlBox.Null;
            }
            PgSqlType type = DataType;
            switch (type)
            {
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    return PgSqlBox.Parse(ToString(buffer, offset, length));
                case PgSqlType.Box:
                    return ReadBox(buffer, offset, length);
            }
            throw new InvalidOperationException(string.Format(ErrorMessages.GetString("ConvertFailed"), GetFieldType(), typeof(PgSqlBox)));
        }

        public virtual PgSqlPolygon GetPgSqlPolygon(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlPolygon.Null;
            }
            PgSqlType type = DataType;
            switch (type)
            {
                case PgSqlType.Polygon:
                    return ReadPolygon(buffer, offset, length);
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    return PgSqlPolygon.Parse(ToString(buffer, offset, length));
            }
            throw new InvalidOperationException(string.Format(ErrorMessages.GetString("ConvertFailed"), GetFieldType(), typeof(PgSqlPolygon)));
        }

        public virtual PgSqlPoint GetPgSqlPoint(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlPoint.Null;
            }
            PgSqlType type = DataType;
            switch (type)
            {
                case PgSqlType.Point:
                    return ReadPoint(buffer, offset, length);
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    return PgSqlPoint.Parse(ToString(buffer, offset, length));
            }
            throw new InvalidOperationException(string.Format(ErrorMessages.GetString("ConvertFailed"), GetFieldType(), typeof(PgSqlPoint)));
        }

        public virtual PgSqlIntRange GetPgSqlIntRange(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlIntRange.Null;
            }
            PgSqlType type = DataType;
            switch (type)
            {
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    return PgSqlIntRange.Parse(ToString(buffer, offset, length));
                case PgSqlType.IntRange:
                    return ReadIntRange(buffer, offset, length);
            }
            throw new InvalidOperationException(string.Format(ErrorMessages.GetString("ConvertFailed"), GetFieldType(), typeof(PgSqlIntRange)));
        }

        public virtual PgSqlBigIntRange GetPgSqlBigIntRangeValue(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlBigIntRange.Null;
            }
            PgSqlType type = DataType;
            switch (type)
            {
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    return PgSqlBigIntRange.Parse(ToString(buffer, offset, length));
                case PgSqlType.BigIntRange:
                    return ReadBigIntRange(buffer, offset, length);
            }
            throw new InvalidOperationException(string.Format(ErrorMessages.GetString("ConvertFailed"), GetFieldType(), typeof(PgSqlBigIntRange)));
        }

        public virtual PgSqlNumericRange GetPgSqlNumericRange(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlNumericRange.Null;
            }
            PgSqlType type = DataType;
            switch (type)
            {
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    return PgSqlNumericRange.Parse(ToString(buffer, offset, length));
                case PgSqlType.NumericRange:
                    return ReadNumericRange(buffer, offset, length);
            }
            throw new InvalidOperationException(string.Format(ErrorMessages.GetString("ConvertFailed"), GetFieldType(), typeof(PgSqlNumericRange)));
        }

        public virtual PgSqlTimeStampRange GetPgSqlTimeStampRange(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlTimeStampRange.Null;
            }
            PgSqlType type = DataType;
            switch (type)
            {
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    return PgSqlTimeStampRange.Parse(ToString(buffer, offset, length));
                case PgSqlType.TimeStampRange:
                    return ReadTimeStampRange(buffer, offset, length);
            }
            throw new InvalidOperationException(string.Format(ErrorMessages.GetString("ConvertFailed"), GetFieldType(), typeof(PgSqlTimeStampRange)));
        }

        public virtual PgSqlTimeStampTZRange GetPgSqlTimeStampTZRange(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlTimeStampTZRange.Null;
            }
            PgSqlType type = DataType;
            switch (type)
            {
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    return PgSqlTimeStampTZRange.Parse(ToString(buffer, offset, length));
                case PgSqlType.TimeStampTZRange:
                    return ReadTimeStampTZRange(buffer, offset, length);
            }
            throw new InvalidOperationException(string.Format(ErrorMessages.GetString("ConvertFailed"), GetFieldType(), typeof(PgSqlTimeStampTZRange)));
        }

        public virtual PgSqlDateRange GetPgSqlDateRange(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlDateRange.Null;
            }
            PgSqlType type = DataType;
            switch (type)
            {
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    return PgSqlDateRange.Parse(ToString(buffer, offset, length));
                case PgSqlType.DateRange:
                    return ReadDateRange(buffer, offset, length);
            }
            throw new InvalidOperationException(string.Format(ErrorMessages.GetString("ConvertFailed"), GetFieldType(), typeof(PgSqlDateRange)));
        }

        /// <summary>
        /// Both MAC address widths map to PgSqlMacAddr. The eight-byte form goes through its own
        /// virtual ReadMacAddr8, so a derived reader can treat it separately.
        /// </summary>
        public virtual PgSqlMacAddr GetPgSqlMacAddr(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlMacAddr.Null;
            }
            PgSqlType type = DataType;
            switch (type)
            {
                case PgSqlType.MacAddr:
                    return ReadMacAddr(buffer, offset, length);
                case PgSqlType.MacAddr8:
                    return ReadMacAddr8(buffer, offset, length);
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    return PgSqlMacAddr.Parse(ToString(buffer, offset, length));
            }
            throw new InvalidOperationException(string.Format(ErrorMessages.GetString("ConvertFailed"), GetFieldType(), typeof(PgSqlMacAddr)));
        }

        /// <summary>
        /// Parses the decoded text and returns PgSqlMacAddr.Null for empty input.
        /// </summary>
        protected virtual PgSqlMacAddr ReadMacAddr(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlMacAddr.Null;
            }
            return PgSqlMacAddr.Parse(ToString(buffer, offset, length));
        }

        /// <summary>
        /// Reads the eight-byte form the same way as the six-byte one, through the text parser.
        /// </summary>
        protected virtual PgSqlMacAddr ReadMacAddr8(byte[] buffer, int offset, int length)
        {
            return ReadMacAddr(buffer, offset, length);
        }

        /// <summary>
        /// cidr and inet share one reader and one result type.
        /// </summary>
        public virtual PgSqlInet GetPgSqlInet(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlInet.Null;
            }
            PgSqlType type = DataType;
            switch (type)
            {
                case PgSqlType.CIdr:
                case PgSqlType.Inet:
                    return ReadInet(buffer, offset, length);
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    return PgSqlInet.Parse(ToString(buffer, offset, length));
            }
            throw new InvalidOperationException(string.Format(ErrorMessages.GetString("ConvertFailed"), GetFieldType(), typeof(PgSqlInet)));
        }

        protected virtual PgSqlInet ReadInet(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlInet.Null;
            }
            return PgSqlInet.Parse(ToString(buffer, offset, length));
        }

        /// <summary>
        /// Text values are parsed as a brace list. Binary values take one of two layouts chosen by
        /// NetworkByteOrder. A null buffer or a length of 20 or less in the second layout gives
        /// null.
        /// </summary>
        public virtual short[] GetInt2Vector(byte[] buffer, int offset, int length)
        {
            short[] values = null;
            if (!TextFormat)
            {
                if (NetworkByteOrder)
                {
                    // length turns from a byte count into a count of 2-byte values. Each value is
                    // converted from network to host order.
                    length /= 2;
                    values = new short[length];
                    for (int index = 0; index < length; index++)
                    {
                        values[index] = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buffer, offset + (index * 2)));
                        // The first zero value ends the vector, and only the values before it are
                        // kept. With values 5, 7, 0, 9 the result is [5, 7], and a leading zero
                        // gives an empty array.
                        if (values[index] == 0)
                        {
                            short[] trimmed = new short[index];
                            Buffer.BlockCopy(values, 0, trimmed, 0, index * 2);
                            return trimmed;
                        }
                    }
                    return values;
                }
                else
                {
                    // Skips a 20-byte header, then reads six-byte entries and takes the last two
                    // bytes of each as a big-endian short. A 32-byte value gives (32 - 20) / 6 = 2
                    // entries.
                    int headerSize = 20;
                    if (buffer != null && length > headerSize)
                    {
                        values = new short[(length - headerSize) / 6];
                        int position = headerSize + offset;
                        int count = 0;
                        while (position < offset + length)
                        {
                            values[count] = (short)((buffer[position + 4] * 256) + buffer[position + 5]);
                            position += 6;
                            count++;
                        }
                    }
                }
            }
            else
            {
                // The text form goes through ParseInt2VectorText, so "{1,2}" gives [1, 2].
                values = ParseInt2VectorText(ToString(buffer, offset, length));
            }
            return values;
        }

        /// <summary>
        /// Only the three OID vector types are accepted, and each is parsed from text. A null
        /// buffer gives null, and a zero length gives "" from GetString and so null from the
        /// parser.
        /// </summary>
        public virtual int[] GetOidVector(byte[] buffer, int offset, int length)
        {
            switch (DataType)
            {
                case OidVectorType:
                case OidArrayType:
                case OidListType:
                    if (buffer == null)
                    {
                        return null;
                    }
                    return ParseOidVectorText(GetString(buffer, offset, length));
            }
            throw new InvalidOperationException(string.Format(ErrorMessages.GetString("ConvertFailed"), GetFieldType(), typeof(int[])));
        }

        /// <summary>
        /// Bit types read the 0/1 characters, and text-like types go through the stricter
        /// ParseBitString. Bytea is turned into bytes first.
        /// </summary>
        public virtual BitArray GetBitArray(byte[] buffer, int offset, int length)
        {
            switch (DataType)
            {
                case PgSqlType.Bit:
                case PgSqlType.VarBit:
                    return ReadBitArray(buffer, offset, length);
                case PgSqlType.ByteA:
                    // BitArray(byte[]) puts the lowest bit of the first byte at index 0, so the
                    // bytes 0x01 0x80 set indexes 0 and 15.
                    return new BitArray(ToBytes(buffer, offset, length));
                case PgSqlType.Text:
                case PgSqlType.Char:
                case PgSqlType.VarChar:
                    return ParseBitString(ToString(buffer, offset, length));
            }
            throw new InvalidOperationException(string.Format(ErrorMessages.GetString("ConvertFailed"), GetFieldType(), typeof(BitArray)));
        }

        /// <summary>
        /// Used by the money, decimal and integer getters. Each source type is read in its own
        /// width and widened to decimal; any other type throws InvalidOperationException.
        /// </summary>
        public virtual decimal ConvertToDecimal(byte[] buffer, int offset, int length)
        {
            switch (DataType)
            {
                case PgSqlType.Money:
                    return ParseMoney(buffer, offset, length);
                case PgSqlType.Int:
                    return Convert.ToDecimal(ToInt32(buffer, offset, length));
                case PgSqlType.BigInt:
                    return Convert.ToDecimal(ToInt64(buffer, offset, length));
                case PgSqlType.SmallInt:
                    return Convert.ToDecimal(ToInt16(buffer, offset, length));
                case PgSqlType.Real:
                    // Convert.ToDecimal from float keeps about 7 significant digits and from
                    // double about 15. It throws OverflowException for NaN, infinity or values
                    // outside the decimal range.
                    return Convert.ToDecimal(ToSingle(buffer, offset, length));
                case PgSqlType.Double:
                    return Convert.ToDecimal(ToDouble(buffer, offset, length));
                default:
                    throw new InvalidOperationException(string.Format(ErrorMessages.GetString("ConvertFailed"), GetFieldType(), typeof(decimal)));
            }
        }

        /// <summary>
        /// Both branches parse text: text-like columns here directly, and others through the
        /// virtual ReadArray. The element type comes from TypeOid, not from DataType.
        /// </summary>
        public virtual PgSqlArray GetPgSqlArray(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlArray.Null;
            }
            PgSqlType type = DataType;
            if (type == PgSqlType.Text || type == PgSqlType.Char || type == PgSqlType.VarChar)
            {
                return PgSqlArray.Parse(ToString(buffer, offset, length), DataTypeMapper.GetArrayElementType(TypeOid, false));
            }
            else
            {
                return ReadArray(buffer, offset, length);
            }
        }

        /// <summary>
        /// Must stay in step with GetProviderSpecificValue, which returns an instance of the type
        /// named here for each case.
        /// </summary>
        public Type GetProviderSpecificFieldType()
        {
            switch (DataType)
            {
                case PgSqlType.Box:
                    return typeof(PgSqlBox);
                case PgSqlType.Circle:
                    return typeof(PgSqlCircle);
                case PgSqlType.Interval:
                    return typeof(PgSqlInterval);
                case PgSqlType.Date:
                case PgSqlType.TimeStamp:
                case PgSqlType.TimeStampTZ:
                    return typeof(PgSqlTimeStamp);
                case PgSqlType.LSeg:
                    return typeof(PgSqlLSeg);
                case PgSqlType.Line:
                    // The version check runs only when an internal connection exists and is not a
                    // LegacyVersionProvider. The versions are compared as strings, so this relies
                    // on the zero-padded form: "09.03" sorts before "09.04" and "12.00" after it.
                    if (Connection.GetInternalConnection() != null && !(Connection.GetInternalConnection() is LegacyVersionProvider) && string.Compare(Connection.GetInternalConnection().ServerVersionNormalized, "09.04") < 0)
                    {
                        return typeof(PgSqlLSeg);
                    }
                    return typeof(PgSqlLine);
                case PgSqlType.Path:
                    return typeof(PgSqlPath);
                case PgSqlType.Point:
                    return typeof(PgSqlPoint);
                case PgSqlType.Polygon:
                    return typeof(PgSqlPolygon);
                case PgSqlType.MacAddr8:
                case PgSqlType.MacAddr:
                    return typeof(PgSqlMacAddr);
                case PgSqlType.CIdr:
                case PgSqlType.Inet:
                    return typeof(PgSqlInet);
                case PgSqlType.Row:
                    return typeof(PgSqlRow);
                case PgSqlType.Text:
                    return typeof(PgSqlText);
                case PgSqlType.ByteA:
                    return typeof(PgSqlBlob);
                case PgSqlType.Array:
                    return typeof(PgSqlArray);
                case PgSqlType.IntRange:
                    return typeof(PgSqlIntRange);
                case PgSqlType.BigIntRange:
                    return typeof(PgSqlBigIntRange);
                case PgSqlType.NumericRange:
                    return typeof(PgSqlNumericRange);
                case PgSqlType.TimeStampRange:
                    return typeof(PgSqlTimeStampRange);
                case PgSqlType.TimeStampTZRange:
                    return typeof(PgSqlTimeStampTZRange);
                case PgSqlType.DateRange:
                    return typeof(PgSqlDateRange);
                case PgSqlType.Time:
                case PgSqlType.TimeTZ:
                    return typeof(PgSqlTime);
                case PgSqlType.VarChar:
                    // A varchar column with the refcursor OID is reported as a cursor.
                    // GetProviderSpecificValue makes the same check before its switch.
                    if (TypeOid == RefCursorTypeOid)
                    {
                        return typeof(PgSqlCursor);
                    }
                    return PgSqlUtils.PgSqlTypeToType(TypeOid, DateTimeOffsetEnabled);
                default:
                    if (TypeOid == OidArrayTypeOid)
                    {
                        return typeof(PgSqlArray);
                    }
                    return PgSqlUtils.PgSqlTypeToType(TypeOid, DateTimeOffsetEnabled);
            }
        }

        /// <summary>
        /// Cursor OIDs take priority over DataType. The other cases go to the matching GetPgSql*
        /// getter, and anything unlisted falls back to GetValue.
        /// </summary>
        public object GetProviderSpecificValue(byte[] buffer, int offset, int length)
        {
            if (TypeOid == RefCursorTypeOid)
            {
                // The decoded text is taken as the cursor name and bound to this converter's
                // Connection.
                return new PgSqlCursor(GetString(buffer, offset, length), Connection);
            }
            switch (DataType)
            {
                case PgSqlType.ByteA:
                    // ReadBytes returns null for NULL input, so the PgSqlBlob wraps null in that
                    // case.
                    return new PgSqlBlob(ReadBytes(buffer, offset, length));
                case PgSqlType.Box:
                    return GetPgSqlBox(buffer, offset, length);
                case PgSqlType.Circle:
                    return GetPgSqlCircle(buffer, offset, length);
                case PgSqlType.Interval:
                    return GetPgSqlInterval(buffer, offset, length);
                case PgSqlType.Date:
                case PgSqlType.TimeStamp:
                case PgSqlType.TimeStampTZ:
                    return GetPgSqlTimeStamp(buffer, offset, length);
                case PgSqlType.Time:
                case PgSqlType.TimeTZ:
                    return GetPgSqlTime(buffer, offset, length);
                case PgSqlType.LSeg:
                    return GetPgSqlLSeg(buffer, offset, length);
                case PgSqlType.Line:
                    if (Connection.GetInternalConnection() != null && !(Connection.GetInternalConnection() is LegacyVersionProvider) && string.Compare(Connection.GetInternalConnection().ServerVersionNormalized, "09.04") < 0)
                    {
                        // Same server version test as in GetProviderSpecificFieldType. Older
                        // servers get line values read as PgSqlLSeg.
                        return GetPgSqlLSeg(buffer, offset, length);
                    }
                    return GetPgSqlLine(buffer, offset, length);
                case PgSqlType.Path:
                    return GetPgSqlPath(buffer, offset, length);
                case PgSqlType.Point:
                    return GetPgSqlPoint(buffer, offset, length);
                case PgSqlType.Polygon:
                    return GetPgSqlPolygon(buffer, offset, length);
                case PgSqlType.MacAddr8:
                case PgSqlType.MacAddr:
                    return GetPgSqlMacAddr(buffer, offset, length);
                case PgSqlType.CIdr:
                case PgSqlType.Inet:
                    return GetPgSqlInet(buffer, offset, length);
                case PgSqlType.IntRange:
                    return GetPgSqlIntRange(buffer, offset, length);
                case PgSqlType.BigIntRange:
                    return GetPgSqlBigIntRangeValue(buffer, offset, length);
                case PgSqlType.NumericRange:
                    return GetPgSqlNumericRange(buffer, offset, length);
                case PgSqlType.TimeStampRange:
                    return GetPgSqlTimeStampRange(buffer, offset, length);
                case PgSqlType.TimeStampTZRange:
                    return GetPgSqlTimeStampTZRange(buffer, offset, length);
                case PgSqlType.DateRange:
                    return GetPgSqlDateRange(buffer, offset, length);
                case PgSqlType.Array:
                    return GetPgSqlArray(buffer, offset, length);
                case PgSqlType.Row:
                    return GetPgSqlRow(buffer, offset, length);
                case PgSqlType.Text:
                    if (length == -1 || buffer == null)
                    {
                        return PgSqlText.Null;
                    }
                    // Built with the base Encoding property; zero length gives a PgSqlText around
                    // "".
                    return new PgSqlText(GetString(buffer, offset, length), Encoding);
                default:
                    if (TypeOid == OidArrayTypeOid)
                    {
                        return GetPgSqlArray(buffer, offset, length);
                    }
                    // Falls back to GetValue, so NULL becomes DBNull.Value here rather than a
                    // provider Null.
                    return GetValue(buffer, offset, length);
            }
        }

        /// <summary>
        /// These Read* helpers each parse the decoded text and map -1 or 0 length to the type's
        /// Null. Being virtual, they are the points a derived converter can replace.
        /// </summary>
        protected virtual PgSqlPath ReadPath(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlPath.Null;
            }
            return PgSqlPath.Parse(ToString(buffer, offset, length));
        }

        protected virtual PgSqlBox ReadBox(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlBox.Null;
            }
            return PgSqlBox.Parse(ToString(buffer, offset, length));
        }

        protected virtual PgSqlLSeg ReadLSeg(byte[] buffer, int offset, int length)
        {
            if (buffer == null || length == -1 || length == 0)
            {
                return PgSqlLSeg.Null;
            }
            return PgSqlLSeg.Parse(ToString(buffer, offset, length));
        }

        protected virtual PgSqlLine ReadLine(byte[] buffer, int offset, int length)
        {
            if (buffer == null || length == -1 || length == 0)
            {
                return PgSqlLine.Null;
            }
            return PgSqlLine.Parse(ToString(buffer, offset, length));
        }

        protected virtual PgSqlCircle ReadCircle(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlCircle.Null;
            }
            return PgSqlCircle.Parse(ToString(buffer, offset, length));
        }

        protected virtual PgSqlPoint ReadPoint(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlPoint.Null;
            }
            return PgSqlPoint.Parse(ToString(buffer, offset, length));
        }

        protected virtual PgSqlPolygon ReadPolygon(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlPolygon.Null;
            }
            return PgSqlPolygon.Parse(ToString(buffer, offset, length));
        }

        /// <summary>
        /// The element type comes from DataTypeMapper using TypeOid, so the same text parses
        /// differently for different array OIDs.
        /// </summary>
        protected virtual PgSqlArray ReadArray(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlArray.Null;
            }
            return PgSqlArray.Parse(ToString(buffer, offset, length), DataTypeMapper.GetArrayElementType(TypeOid, false));
        }

        protected virtual PgSqlIntRange ReadIntRange(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlIntRange.Null;
            }
            return PgSqlIntRange.Parse(ToString(buffer, offset, length));
        }

        protected virtual PgSqlBigIntRange ReadBigIntRange(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlBigIntRange.Null;
            }
            return PgSqlBigIntRange.Parse(ToString(buffer, offset, length));
        }

        protected virtual PgSqlNumericRange ReadNumericRange(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlNumericRange.Null;
            }
            return PgSqlNumericRange.Parse(ToString(buffer, offset, length));
        }

        protected virtual PgSqlTimeStampRange ReadTimeStampRange(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlTimeStampRange.Null;
            }
            return PgSqlTimeStampRange.Parse(ToString(buffer, offset, length));
        }

        protected virtual PgSqlTimeStampTZRange ReadTimeStampTZRange(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlTimeStampTZRange.Null;
            }
            return PgSqlTimeStampTZRange.Parse(ToString(buffer, offset, length));
        }

        protected virtual PgSqlDateRange ReadDateRange(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlDateRange.Null;
            }
            return PgSqlDateRange.Parse(ToString(buffer, offset, length));
        }

        /// <summary>
        /// Parses the text with PgSqlUtils for the current DataType. The Value of the resulting
        /// PgSqlTimeStamp is returned without any zone adjustment.
        /// </summary>
        protected override DateTime ToDateTime(byte[] buffer, int offset, int length)
        {
            return PgSqlUtils.PgSqlTimeStampConvert(ToString(buffer, offset, length), DataType).Value;
        }

        /// <summary>
        /// zoneOffset starts as the localization offset for now. When the parsed timestamp carries
        /// a zone, it is replaced by the offset at the value's own instant, so daylight-saving
        /// rules apply at that date.
        /// </summary>
        protected virtual DateTime ToDateTime(byte[] buffer, int offset, int length, bool withOffset, out TimeSpan zoneOffset)
        {
            zoneOffset = PgSqlLocalization.GetTimeZoneOffset(DateTime.Now);
            PgSqlTimeStamp timeStamp = PgSqlUtils.PgSqlTimeStampConvert(ToString(buffer, offset, length), DataType);
            DateTime value = timeStamp.Value;
            if (timeStamp.WithTimeZone)
            {
                zoneOffset = PgSqlLocalization.GetTimeZoneOffset(value);
            }
            return value;
        }

        protected override TimeSpan ToTimeSpan(byte[] buffer, int offset, int length)
        {
            return (TimeSpan)PgSqlUtils.PgSqlTimeConvert(ToString(buffer, offset, length), DataType);
        }

        /// <summary>
        /// Parses the time text with the interval parser and keeps only the hour, minute, second,
        /// fraction and zone. The result is placed on 2000-01-01.
        /// </summary>
        protected virtual DateTimeOffset ReadTimeOffset(byte[] buffer, int offset, int length)
        {
            int years, months, days, weeks;
            // int.MaxValue serves as the "no zone" marker that the check below compares against.
            int zoneSeconds = int.MaxValue;
            double fractionalSeconds;
            sbyte[] timeParts = null;
            PgSqlUtils.ParseInterval(buffer, offset, length, out years, out months, out weeks, out days, ref timeParts, out fractionalSeconds, out zoneSeconds);
            int day = 1;
            // An hour of 24 or more moves to the next day, so "24:00:00" becomes 2000-01-02
            // 00:00:00.
            if (timeParts[0] >= 24)
            {
                timeParts[0] = Convert.ToSByte(timeParts[0] - 24);
                day++;
            }
            if (zoneSeconds != int.MaxValue)
            {
                // The parsed zone is in seconds with the opposite sign to the offset wanted, so it
                // is negated; the fraction of a second is scaled to milliseconds and truncated.
                return new DateTimeOffset(2000, 1, day, (int)timeParts[0], (int)timeParts[1], (int)timeParts[2], (int)(fractionalSeconds * 1000), new TimeSpan(0, 0, -1 * zoneSeconds));
            }
            // Without a zone, a plain DateTime is returned and converted implicitly, which
            // attaches the local offset.
            return new DateTime(2000, 1, day, (int)timeParts[0], (int)timeParts[1], (int)timeParts[2], (int)(fractionalSeconds * 1000));
        }

        /// <summary>
        /// Shares PgSqlUtils.ParseInterval with ReadTimeOffset. Years, months and days are kept
        /// separate instead of being folded into one TimeSpan.
        /// </summary>
        protected virtual PgSqlInterval ReadInterval(byte[] buffer, int offset, int length)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlInterval.Null;
            }
            int years, months, days, weeks, zoneSeconds;
            double fractionalSeconds;
            sbyte[] timeParts = null;
            PgSqlUtils.ParseInterval(buffer, offset, length, out years, out months, out weeks, out days, ref timeParts, out fractionalSeconds, out zoneSeconds);
            // Weeks are folded into days, and the fraction of a second is truncated to
            // milliseconds. "1 week 2 days 0.1239" gives 9 days and 123 ms.
            return new PgSqlInterval(years, months, days + (weeks * 7), (int)timeParts[0], (int)timeParts[1], (int)timeParts[2], (int)(fractionalSeconds * 1000));
        }

        /// <summary>
        /// The type argument lets callers pick date, timestamp or timestamptz parsing regardless of
        /// DataType.
        /// </summary>
        protected virtual PgSqlTimeStamp ReadTimeStamp(byte[] buffer, int offset, int length, PgSqlType type)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlTimeStamp.Null;
            }
            return PgSqlUtils.PgSqlTimeStampConvert(ToString(buffer, offset, length), type);
        }

        protected virtual PgSqlTime ReadTime(byte[] buffer, int offset, int length, PgSqlType type)
        {
            if (length == -1 || length == 0)
            {
                return PgSqlTime.Null;
            }
            return PgSqlUtils.PgSqlTimeConvert(ToString(buffer, offset, length), type);
        }

        /// <summary>
        /// Null or empty text gives null, while "{}" gives an empty array. "{23,25}" gives [23,
        /// 25], and "23 25" gives the same.
        /// </summary>
        internal static int[] ParseOidVectorText(string text)
        {
            if (Devart.Common.Utils.IsEmpty(text))
            {
                return null;
            }
            // Removes any number of leading '{' and trailing '}' characters but none inside, so
            // nested braces reach int.Parse and make it throw.
            text = text.TrimStart(new char[] { '{' }).TrimEnd(new char[] { '}' });
            if (Devart.Common.Utils.IsEmpty(text))
            {
                return new int[0];
            }
            string[] parts = text.Split(new char[] { ',', ' ' });
            int[] values = new int[parts.Length];
            for (int index = 0; index < parts.Length; index++)
            {
                values[index] = int.Parse(parts[index]);
            }
            return values;
        }

        /// <summary>
        /// Every digit is collected into one count of cents, ignoring symbols and separators, so
        /// "$1,234.56" gives 123456 / 100 = 1234.56. This assumes exactly two decimal places; a
        /// value with none, such as "$5", comes out as 0.05. The total is a long, matching the
        /// server's 64-bit money range.
        /// </summary>
        protected virtual decimal ParseMoney(byte[] buffer, int offset, int length)
        {
            string text = ToString(buffer, offset, length);
            bool negative = false;
            long cents = 0;
            // A '-' anywhere sets the sign, and every character that is not a digit or '-' is
            // skipped without changing the value. So "-$1.50" and "$-1.50" both give -1.50.
            foreach (char ch in text.ToCharArray())
            {
                if (ch == '-')
                {
                    negative = true;
                    continue;
                }
                switch (ch)
                {
                    case '$':
                        continue;
                    case ',':
                        continue;
                    case '.':
                        continue;
                }
                if (char.IsNumber(ch))
                {
                    cents = (cents * 10) + byte.Parse(ch.ToString());
                }
            }
            if (negative)
            {
                return (decimal)(-cents) / 100.0m;
            }
            return (decimal)cents / 100.0m;
        }

        /// <summary>
        /// Decodes the whole range with textEncoding into a new string, without the null check that
        /// ToString makes.
        /// </summary>
        protected override string ToStringDecoded(byte[] buffer, int offset, int length)
        {
            return new string(textEncoding.GetChars(buffer, offset, length));
        }

        /// <summary>
        /// The first byte goes to the highest index, so bit 0 is the last character. Bytes other
        /// than the '1' code stay false and do not raise an error, unlike ParseBitString.
        /// </summary>
        protected virtual BitArray ReadBitArray(byte[] buffer, int offset, int length)
        {
            BitArray bits = new BitArray(length);
            int last = (offset + length) - 1;
            for (int position = offset; position <= last; position++)
            {
                if (buffer[position] == 49)
                {
                    bits.Set(last - position, true);
                }
            }
            return bits;
        }

        /// <summary>
        /// Spaces are removed first. The last character becomes bit 0, so "10 1" sets indexes 2 and
        /// 0. Any character other than '0' or '1' throws PgSqlException with CannotConvert.
        /// </summary>
        internal static BitArray ParseBitString(string text)
        {
            text = text.Replace(" ", "");
            BitArray bits = new BitArray(text.Length);
            int last = text.Length - 1;
            for (int index = 0; index <= last; index++)
            {
                if (text[index] == '1')
                {
                    bits.Set(last - index, true);
                }
                else if (text[index] == '0')
                {
                    bits.Set(last - index, false);
                }
                else
                {
                    throw new PgSqlException(ErrorMessages.GetString("CannotConvert"));
                }
            }
            return bits;
        }

        /// <summary>
        /// Skips leading characters that are neither letters nor digits, then decides on the first
        /// one found. So " true" and "yes" give true, and "0" gives false.
        /// </summary>
        internal static bool ParseBoolText(string text)
        {
            int index = 0;
            for (; index < text.Length; index++)
            {
                if (char.IsLetter(text[index]) || char.IsDigit(text[index]))
                {
                    break;
                }
            }
            // If no letter or digit is found, index equals text.Length and this indexer throws
            // IndexOutOfRangeException. A letter outside the list throws PgSqlException instead.
            switch (text[index])
            {
                case 't':
                case 'y':
                case '1':
                case 'T':
                case 'Y':
                    return true;
                case 'f':
                case 'n':
                case '0':
                case 'F':
                case 'N':
                    return false;
            }
            throw new PgSqlException(ErrorMessages.GetString("Can_Not_Convert_To_Bool"));
        }

        protected override bool ToBoolean(byte[] buffer, int offset, int length)
        {
            return ParseBoolText(ToString(buffer, offset, length));
        }

        /// <summary>
        /// Guid's string constructor accepts the hyphenated form and throws FormatException on
        /// other text.
        /// </summary>
        protected override Guid ToGuid(byte[] buffer, int offset, int length)
        {
            return new Guid(ToString(buffer, offset, length));
        }

        /// <summary>
        /// The hex form is used only for bytea with HexByteA set. Every other type, including ByteA
        /// without hex output, is decoded as escaped text.
        /// </summary>
        protected override byte[] ToBytes(byte[] buffer, int offset, int length)
        {
            if (DataType == PgSqlType.ByteA && HexByteA)
            {
                return PgSqlUtils.HexBinaryStringToBytes(buffer, offset, length, textEncoding);
            }
            return PgSqlUtils.EscapedBinaryStringToBytes(buffer, offset, length, textEncoding);
        }

        /// <summary>
        /// Shared by GetString, GetValue and GetPgSqlRow. The row text is parsed with textEncoding
        /// starting at nesting level 0.
        /// </summary>
        protected virtual PgSqlRow ReadRow(byte[] buffer, int offset, int length)
        {
            // The row layout is found from the type OID (read from the catalog when not yet
            // registered); an OID that is no composite type is a conversion error.
            PgSqlRowType rowType = PgSqlRowType.GetRowType(TypeOid) ?? PgSqlRowType.CreateRowType(TypeOid, PgSqlUtils.GetCloneIfConnectionIsBusy(Connection));
            if (rowType == null)
            {
                throw new PgSqlException(ErrorMessages.GetString("CannotConvert"));
            }
            return PgSqlRow.Parse(rowType, buffer, offset, length, textEncoding, 0);
        }

        /// <summary>
        /// The numeric To* helpers below parse the decoded text with the current culture. Null
        /// input makes ToString return null, and Parse then throws ArgumentNullException.
        /// </summary>
        protected override byte ToByte(byte[] buffer, int offset, int length)
        {
            return byte.Parse(ToString(buffer, offset, length));
        }

        protected override double ToDouble(byte[] buffer, int offset, int length)
        {
            return ParseDouble(buffer, offset, length);
        }

        protected override float ToSingle(byte[] buffer, int offset, int length)
        {
            return ParseSingle(buffer, offset, length);
        }

        protected override ulong ToUInt64(byte[] buffer, int offset, int length)
        {
            return ulong.Parse(ToString(buffer, offset, length));
        }

        protected override long ToInt64(byte[] buffer, int offset, int length)
        {
            return long.Parse(ToString(buffer, offset, length));
        }

        protected override uint ToUInt32(byte[] buffer, int offset, int length)
        {
            return uint.Parse(ToString(buffer, offset, length));
        }

        protected override int ToInt32(byte[] buffer, int offset, int length)
        {
            return ParseInt32(buffer, offset, length);
        }

        protected override ushort ToUInt16(byte[] buffer, int offset, int length)
        {
            return ushort.Parse(ToString(buffer, offset, length));
        }

        protected override short ToInt16(byte[] buffer, int offset, int length)
        {
            return short.Parse(ToString(buffer, offset, length));
        }

        /// <summary>
        /// Returns the first decoded character. An empty range yields no characters, and indexing
        /// it throws.
        /// </summary>
        protected override char ToChar(byte[] buffer, int offset, int length)
        {
            return textEncoding.GetChars(buffer, offset, length)[0];
        }

        /// <summary>
        /// The null buffer check makes this return null; the Read* helpers instead check length
        /// before they call it.
        /// </summary>
        protected override string ToString(byte[] buffer, int offset, int length)
        {
            if (buffer == null)
            {
                return null;
            }
            return textEncoding.GetString(buffer, offset, length);
        }
    }
}
