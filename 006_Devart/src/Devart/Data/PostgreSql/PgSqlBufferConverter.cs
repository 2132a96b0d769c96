/*
 * Turns column values received from a PostgreSQL server into CLR values and provider types such as
 * PgSqlTimeStamp, PgSqlInterval, geometric, network and range values. GetBufferConverter builds a
 * 64-bit key from the type OID and the protocol, encoding and session flags. It then returns a
 * converter from a static Hashtable under a lock, creating a PgSqlBufferConverter for the text
 * protocol or a PgSqlBinaryBufferConverter otherwise. Each public Get* method switches on
 * fieldType: native types go to a protected virtual To* parser, text-like fields are decoded with
 * the converter's encoding and passed to the target type's Parse, and other combinations fall back
 * to the base converter or throw InvalidOperationException. GetDbType and
 * GetProviderSpecificFieldType report the types that GetValue and GetProviderSpecificValue return.
 * Because the To* parsers are virtual, the binary subclass can replace the text parsing while
 * keeping the same dispatch.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text;
using Devart.Common;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using Devart.Data.PostgreSql;
using Devart.Common.PostgreSql;
using System.Net;

namespace Devart.Data.PostgreSql
{
  /// <summary>
  /// Converts column values sent by the server in text form into .NET and provider types. Instances
  /// are cached per type OID, protocol/encoding group and connection settings, so per-call
  /// state must not be kept in fields.
  /// </summary>
  internal class PgSqlBufferConverter : DbBufferConverter
  {
    /// <summary>
    /// Maps the boxed long key built in GetBufferConverter to a converter instance; each read and
    /// write of it in the shown code happens inside lock (converters).
    /// </summary>
    static Hashtable converters = new Hashtable();

    /// <summary>
    /// Selects the branch in every Get* switch, so it decides whether a value is parsed natively,
    /// parsed from text, handed to the base class, or rejected.
    /// </summary>
    protected PgSqlType fieldType;
    /// <summary>
    /// Raw type OID of the column, used where fieldType alone is not enough: the row-type lookup,
    /// the array element type, the ref cursor check, and the fallback type mapping.
    /// </summary>
    protected int typeOid;
    /// <summary>
    /// Set to true for every converter built by this class's factory path; in this class only
    /// GetInt2Vector reads it.
    /// </summary>
    protected bool isTextProtocol;
    /// <summary>
    /// In this class only the binary branch of GetInt2Vector changes its reading for this flag.
    /// </summary>
    protected bool isRedshift;
    /// <summary>
    /// Compared by reference in the cache check, so converters are not shared across connection
    /// objects; also used to create ref cursors and for the server version test on line values.
    /// </summary>
    protected PgSqlConnection connection;
    /// <summary>
    /// Picks hex or escape decoding of bytea text in GetBinary and ToBinary.
    /// </summary>
    protected bool hexByteaOutput;
    /// <summary>
    /// Makes TimeStampTZ values come back as DateTimeOffset instead of DateTime, both in GetValue
    /// and in the DbType reported by GetDbType.
    /// </summary>
    protected bool allowDateTimeOffset;

    /// <summary>
    /// Reads the encoding, integer date-times, bytea output, DateTimeOffset and Redshift settings
    /// from the internal connection, so the converter matches that session; internalConnection is
    /// dereferenced at once and must not be null.
    /// </summary>
    public static PgSqlBufferConverter GetBufferConverter(PgSqlConnection connection, PgSqlType fieldType, int typeOid, bool isTextProtocol, PgSqlInternalConnection internalConnection)
    {
      return GetBufferConverter(connection, fieldType, typeOid, isTextProtocol, internalConnection.Net.Encoding, internalConnection.IntegerDateTimes, internalConnection.HexByteaOutput,
        internalConnection.ConnectionOptions.AllowDateTimeOffset, internalConnection.IsRedshift);
    }

    /// <summary>
    /// The returned instance may be shared with other readers that use the same key, so callers
    /// must treat it as read-only.
    /// </summary>
    public static PgSqlBufferConverter GetBufferConverter(PgSqlConnection connection, PgSqlType fieldType, int typeOid, bool isTextProtocol, Encoding encoding, bool integerDateTimes,
      bool hexByteaOutput, bool allowDateTimeOffset, bool isRedshift)
    {
      // A zero field type is rejected before any cache work, so no converter is ever built or
      // stored for it.
      if (fieldType == 0)
        throw new PgSqlException("FieldType == 0");
      // Encoding has no == overload, so this is a reference test: only the Encoding.UTF8 instance
      // itself counts as UTF-8, and another UTF-8 Encoding object selects the non-UTF-8 key group.
      bool utf8 = encoding == Encoding.UTF8;
      // The cache key packs protocol and encoding flags above the 32-bit type OID, together with
      // the bytea output, date-time offset and Redshift settings. Text-protocol keys ignore
      // integerDateTimes because only the binary converter depends on it.
      int add = isTextProtocol ? utf8 ? 50000 : 40000 : utf8 ? integerDateTimes ? 30000 : 20000 : integerDateTimes ? 10000 : 0;
      // The uint cast stops a negative OID from sign-extending over the high bits. Example: binary
      // protocol, non-UTF-8, integerDateTimes and OID 1000 give add 10000 and key 10000 * 2^32 +
      // 1000. Every add value is below 65536, so it fills only bits 32 to 47 and never reaches the
      // flag bits 48 to 50.
      long key = ((long)add << 32) | (uint)typeOid;
      if (hexByteaOutput)
        key |= 1L << 48;
      if (allowDateTimeOffset)
        key |= 1L << 49;
      if (isRedshift)
        key |= 1L << 50;
      lock (converters)
      {
        // The cache lookup and insert sit under one lock, so two threads asking for the same key
        // never both add it. A cached converter is never changed after creation: a caller on
        // another connection or with another encoding gets a new converter, which then replaces
        // the cached one.
        PgSqlBufferConverter converter = (PgSqlBufferConverter)converters[key];
        // A hit is reused only for the same connection object and an encoding that Equals the
        // requested one. Two connections with the same key therefore rebuild and overwrite the
        // entry each time they alternate.
        if (converter == null || converter.connection != connection || !converter.encoding.Equals(encoding))
        {
          // Only the protocol flag picks the class, and integerDateTimes reaches only the binary
          // converter's constructor.
          if (isTextProtocol)
            converter = new PgSqlBufferConverter(connection, fieldType, typeOid, isTextProtocol, encoding, hexByteaOutput, allowDateTimeOffset, isRedshift);
          else
            converter = new PgSqlBinaryBufferConverter(connection, fieldType, typeOid, encoding, integerDateTimes, hexByteaOutput, allowDateTimeOffset, isRedshift);
          // The new converter replaces any entry under this key, so the previous instance stays
          // valid only for callers that already hold it.
          converters[key] = converter;
        }
        return converter;
      }
    }

    /// <summary>
    /// The base constructor receives the GetDbType result for both of its type arguments, so a
    /// TimeStampTZ converter registers as DateTimeOffset only when allowDateTimeOffset is set.
    /// </summary>
    public PgSqlBufferConverter(PgSqlConnection connection, PgSqlType fieldType, int typeOid, bool isTextProtocol, Encoding encoding, bool hexByteaOutput, bool allowDateTimeOffset, bool isRedshift)
      : base(GetDbType(fieldType, allowDateTimeOffset), GetDbType(fieldType, allowDateTimeOffset), encoding)
    {
      this.fieldType = fieldType;
      this.isTextProtocol = isTextProtocol;
      this.typeOid = typeOid;
      this.connection = connection;
      this.hexByteaOutput = hexByteaOutput;
      this.allowDateTimeOffset = allowDateTimeOffset;
      this.isRedshift = isRedshift;
    }

    public bool IsUnicode
    {
      get
      {
        // Uses the same reference comparison as the cache key, so another UTF-8 Encoding instance
        // reports false here.
        return encoding == Encoding.UTF8;
      }
    }

    public bool IsTextProtocol
    {
      get
      {
        return isTextProtocol;
      }
    }

    public PgSqlType FieldType
    {
      get
      {
        return fieldType;
      }
      // Instances come from the shared cache, so setting this changes how every holder of the same
      // converter reads its values.
      internal set
      {
        fieldType = value;
      }
    }

    /// <summary>
    /// Maps a provider type to the DbType reported to ADO.NET callers. Bit maps to a fixed-length
    /// string, while Time, TimeTZ and Interval all map to DbType.Time. Uuid follows the global
    /// PgSqlUtils.UuidAsString switch, and TimeStampTZ follows allowDateTimeOffset. Any type
    /// without a case, including the geometric and range types, is reported as AnsiString.
    /// </summary>
    internal static DbType GetDbType(PgSqlType pgSqlDbType, bool allowDateTimeOffset)
    {
      switch (pgSqlDbType)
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
          if (PgSqlUtils.UuidAsString)
            return DbType.AnsiString;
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
        case PgSqlType.Oid:
          return DbType.Int32;
        case PgSqlType.Time:
        case PgSqlType.TimeTZ:
        case PgSqlType.Interval:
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
          if (allowDateTimeOffset)
            return DbType.DateTimeOffset;
          return DbType.DateTime;
        case (PgSqlType)1:
          return DbType.Object;
        default:
          return DbType.AnsiString;
      }
    }

    /// <summary>
    /// Money is true when nonzero. Boolean and text-like fields go through ConvertToBoolean, which
    /// reads only the first letter or digit. Bit and VarBit return bit 0, which ToBitArray fills
    /// from the last character, so "10" gives false.
    /// </summary>
    public override bool GetBoolean(byte[] buffer, int offset, int length)
    {
      switch (fieldType)
      {
        case PgSqlType.Money:
          return GetMoney(buffer, offset, length) != 0.0m;
        case PgSqlType.Boolean:
        case PgSqlType.Text:
        case PgSqlType.Char:
        case PgSqlType.VarChar:
          return ConvertToBoolean(GetString(buffer, offset, length));
        case PgSqlType.Bit:
        case PgSqlType.VarBit:
          return ToBitArray(buffer, offset, length)[0];
        default:
          return base.GetBoolean(buffer, offset, length);
      }
    }

    /// <summary>
    /// Date and timestamp fields take their offset from ToDateTime, and time fields are placed on a
    /// fixed date by TimeToDateTimeOffset. Text is parsed with the invariant culture, and any other
    /// type pairs the base DateTime with the local UTC offset of the current moment.
    /// </summary>
    public DateTimeOffset GetDateTimeOffset(byte[] buffer, int offset, int length)
    {
      switch (fieldType)
      {
        case PgSqlType.Date:
        case PgSqlType.TimeStamp:
        case PgSqlType.TimeStampTZ:
          TimeSpan tZHourMinute;
          // ToDateTime sets tZHourMinute to the local offset now, or to the local offset at the
          // parsed value when the text carried a zone.
          return new DateTimeOffset(ToDateTime(buffer, offset, length, true, out tZHourMinute), tZHourMinute);
        case PgSqlType.Time:
        case PgSqlType.TimeTZ:
          return TimeToDateTimeOffset(buffer, offset, length);
        case PgSqlType.Text:
        case PgSqlType.Char:
        case PgSqlType.VarChar:
          return DateTimeOffset.Parse(ToString(buffer, offset, length), CultureInfo.InvariantCulture);
        default:
          return new DateTimeOffset(base.GetDateTime(buffer, offset, length), PgSqlLocalization.GetUtcOffset(System.DateTime.Now));
      }
    }

    /// <summary>
    /// Timestamp-like fields are parsed by PgSqlUtils.PgSqlTimeStampConvert. Text is parsed with
    /// the invariant culture, so the result does not depend on the thread's culture.
    /// </summary>
    public override DateTime GetDateTime(byte[] buffer, int offset, int length)
    {
      switch (fieldType)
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
    /// Interval goes through PgSqlInterval's explicit TimeSpan conversion, while Time and TimeTZ
    /// text is parsed by PgSqlUtils.PgSqlTimeConvert.
    /// </summary>
    public override TimeSpan GetTimeSpan(byte[] buffer, int offset, int length)
    {
      switch (fieldType)
      {
        case PgSqlType.Interval:
          return (TimeSpan)ToPgSqlInterval(buffer, offset, length);
        case PgSqlType.Time:
        case PgSqlType.TimeTZ:
          return ToTimeSpan(buffer, offset, length);
        default:
          return base.GetTimeSpan(buffer, offset, length);
      }
    }

    public override decimal ToDecimalAnsi(byte[] rowBuffer, int startPar, int lengthPar)
    {
      return ToDecimalAnsiInternal(rowBuffer, startPar, lengthPar, false);
    }

    /// <summary>
    /// Money text is parsed by ToMoney, Numeric by the base ToDecimal, and every other type uses
    /// the base conversion.
    /// </summary>
    public override decimal GetDecimal(byte[] buffer, int offset, int length)
    {
      switch (fieldType)
      {
        case PgSqlType.Money:
          return GetMoney(buffer, offset, length);
        case PgSqlType.Numeric:
          return ToDecimal(buffer, offset, length);
        default:
          return base.GetDecimal(buffer, offset, length);
      }
    }

    public override double GetDouble(byte[] buffer, int offset, int length)
    {
      switch (fieldType)
      {
        case PgSqlType.Money:
          return Convert.ToDouble(GetMoney(buffer, offset, length));
        default:
          return base.GetDouble(buffer, offset, length);
      }
    }

    /// <summary>
    /// Numeric goes through GetDecimal and is then narrowed to float, so precision beyond float's
    /// roughly seven digits is lost.
    /// </summary>
    public override float GetFloat(byte[] buffer, int offset, int length)
    {
      switch (fieldType)
      {
        case PgSqlType.Money:
          return (float)GetMoney(buffer, offset, length);
        case PgSqlType.Numeric:
          return (float)GetDecimal(buffer, offset, length);
        default:
          return base.GetFloat(buffer, offset, length);
      }
    }

    public override short GetInt16(byte[] buffer, int offset, int length)
    {
      switch (fieldType)
      {
        case PgSqlType.Money:
          return Convert.ToInt16(GetMoney(buffer, offset, length));
        default:
          return base.GetInt16(buffer, offset, length);
      }
    }

    /// <summary>
    /// The casts truncate toward zero, while Convert.ToInt32 on Money rounds to nearest with ties
    /// to even. So Numeric 2.7 gives 2 but Money 2.70 gives 3, and Money 2.50 gives 2. SmallInt
    /// goes through GetInt16, which has no SmallInt case and so uses the base conversion.
    /// </summary>
    public override int GetInt32(byte[] buffer, int offset, int length)
    {
      switch (fieldType)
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
          return Convert.ToInt32(GetMoney(buffer, offset, length));
        default:
          return base.GetInt32(buffer, offset, length);
      }
    }

    public override long GetInt64(byte[] buffer, int offset, int length)
    {
      switch (fieldType)
      {
        case PgSqlType.Money:
          return Convert.ToInt64(GetMoney(buffer, offset, length));
        default:
          return base.GetInt64(buffer, offset, length);
      }
    }

    public override string GetString(byte[] buffer, int offset, int length)
    {
      // A zero length returns an empty string before any type check, so even a zero-length
      // interval or timestamp reads as empty.
      if (length == 0)
        return string.Empty;
      switch (fieldType)
      {
        case (PgSqlType.Text):
        case (PgSqlType.Json):
        case (PgSqlType.Xml):
        case (PgSqlType.Char):
        case (PgSqlType.VarChar):
        case (PgSqlType.Bit):
        case (PgSqlType.VarBit):
        case (PgSqlType.Uuid):
        case (PgSqlType.JsonB):
          return ToString(buffer, offset, length);
        // Interval, time and timestamp values are parsed and then formatted again by the provider
        // types, so the string can differ in form from the server's text.
        case (PgSqlType.Interval):
          return ToPgSqlInterval(buffer, offset, length).ToString();
        case (PgSqlType.Time):
        case (PgSqlType.TimeTZ):
          return ToPgSqlTime(buffer, offset, length, fieldType).ToString();
        case (PgSqlType.Date):
        case (PgSqlType.TimeStamp):
        case (PgSqlType.TimeStampTZ):
          return ToPgSqlTimeStamp(buffer, offset, length, fieldType).ToString();
        case (PgSqlType.Row):
          return ToPgSqlRecord(buffer, offset, length).ToString();
        default:
          return base.GetString(buffer, offset, length);
      }
    }

    public override byte[] GetBinary(byte[] buffer, int offset, int length)
    {
      // A length of -1 marks SQL NULL and yields null.
      if (buffer == null || length == -1)
        return null;
      switch (fieldType)
      {
        // Only ByteA is decoded from its text form; hexByteaOutput, taken from the connection
        // settings, picks the hex or the escape decoder.
        case (PgSqlType.ByteA):
          if (hexByteaOutput)
            return PgSqlUtils.HexBinaryStringToBytes(buffer, offset, length, encoding);
          else
            return PgSqlUtils.EscapedBinaryStringToBytes(buffer, offset, length, encoding);
        default:
          return base.GetBinary(buffer, offset, length);
      }
    }

    /// <summary>
    /// Copies the raw bytes with no bytea decoding; Buffer.BlockCopy throws if either range runs
    /// past its array.
    /// </summary>
    public virtual void GetBinary(byte[] buffer, int offset, byte[] targetBuffer, int targetOffset, int length)
    {
      Buffer.BlockCopy(buffer, offset, targetBuffer, targetOffset, length);
    }

    public override object GetValue(byte[] buffer, int offset, int length)
    {
      // A NULL column comes back as DBNull, not as null.
      if (buffer == null || length == -1)
        return Convert.DBNull;
      switch (fieldType)
      {
        // The TimeStampTZ result type follows allowDateTimeOffset, in line with GetDbType.
        case (PgSqlType.TimeStampTZ):
          if (allowDateTimeOffset)
            return GetDateTimeOffset(buffer, offset, length);
          else
            return GetDateTime(buffer, offset, length);
        case (PgSqlType.Money):
          return ToMoney(buffer, offset, length);
        case (PgSqlType.Bit):
        case (PgSqlType.VarBit):
          return ToBitArray(buffer, offset, length);
        case (PgSqlType.Uuid):
          // Even when a string is wanted, the text is first parsed as a Guid, so the string is the
          // Guid's default hyphenated lower-case form rather than the server's exact text.
          if (PgSqlUtils.UuidAsString)
            return ToGuid(buffer, offset, length).ToString();
          else
            return ToGuid(buffer, offset, length);
        case (PgSqlType.Interval):
          return (TimeSpan)ToPgSqlInterval(buffer, offset, length);
        // Array, geometric and range values are returned here as their raw server text;
        // GetProviderSpecificValue is the path that parses them into provider objects.
        case (PgSqlType.Array):
        case (PgSqlType.Point):
        case (PgSqlType.LSeg):
        case (PgSqlType.Path):
        case (PgSqlType.Box):
        case (PgSqlType.Polygon):
        case (PgSqlType.Line):
        case (PgSqlType.Circle):
        case (PgSqlType.IntRange):
        case (PgSqlType.NumericRange):
        case (PgSqlType.TimeStampRange):
        case (PgSqlType.TimeStampTZRange):
        case (PgSqlType.DateRange):
        case (PgSqlType.BigIntRange):
          return ToString(buffer, offset, length);
        case (PgSqlType)22: //Int2VectorOID
          return GetInt2Vector(buffer, offset, length);
        case (PgSqlType)30: //OidVectorOID
        case (PgSqlType)1028:
        case (PgSqlType)10001:
          return GetOidVector(buffer, offset, length);
        case PgSqlType.Row:
          return ToPgSqlRecord(buffer, offset, length);
      }
      // Every field type without a case above, including plain numbers and text, is converted by
      // the base class.
      return base.GetValue(buffer, offset, length);
    }

    /// <summary>
    /// Strips the braces and splits on commas and spaces, so "{1,2,3}" and "1 2 3" both give [1, 2,
    /// 3]. Input that Utils.IsEmpty accepts returns null, and any piece that short.Parse rejects
    /// throws FormatException.
    /// </summary>
    internal static short[] ToInt2Vector(string value)
    {
      if (Utils.IsEmpty(value))
        return null;
      value = value.Replace("}", "");
      value = value.Replace("{", "");
      string[] strVal = value.Split(new char[] { ',', ' ' });
      short[] int2Vector = new short[strVal.Length];
      for (int i = 0; i < strVal.Length; ++i)
        int2Vector[i] = short.Parse(strVal[i]);
      return int2Vector;
    }

    /// <summary>
    /// Lengths 0 and -1 return null rather than a Null value, unlike the other provider-type
    /// getters.
    /// </summary>
    public virtual PgSqlRow GetPgSqlRow(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return null;
      switch (fieldType)
      {
        case (PgSqlType.Row):
        case (PgSqlType.Text):
        case (PgSqlType.Char):
        case (PgSqlType.VarChar):
          return ToPgSqlRecord(buffer, offset, length);
      }
      // FromType names the source type in the ConvertFailed message.
      throw new InvalidOperationException(string.Format(Res.GetString("ConvertFailed"), FromType, typeof(PgSqlRow)));
    }

    /// <summary>
    /// Like the other provider-type getters that follow, this treats lengths -1 and 0 alike as the
    /// type's Null. It uses the native parser for its own field type and parses text-like fields
    /// with the type's Parse. Any other field type throws InvalidOperationException with the
    /// ConvertFailed message.
    /// </summary>
    public virtual PgSqlPath GetPgSqlPath(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlPath.Null;
      switch (fieldType)
      {
        case (PgSqlType.Path):
          return ToPgSqlPath(buffer, offset, length);
        case (PgSqlType.Text):
        case (PgSqlType.Char):
        case (PgSqlType.VarChar):
          return PgSqlPath.Parse(ToString(buffer, offset, length));
      }
      throw new InvalidOperationException(string.Format(Res.GetString("ConvertFailed"), FromType, typeof(PgSqlPath)));
    }

    public virtual PgSqlLSeg GetPgSqlLSeg(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlLSeg.Null;
      switch (fieldType)
      {
        case (PgSqlType.LSeg):
          return ToPgSqlLSeg(buffer, offset, length);
        case (PgSqlType.Text):
        case (PgSqlType.Char):
        case (PgSqlType.VarChar):
          return PgSqlLSeg.Parse(ToString(buffer, offset, length));
      }
      throw new InvalidOperationException(string.Format(Res.GetString("ConvertFailed"), FromType, typeof(PgSqlLSeg)));
    }

    public virtual PgSqlLine GetPgSqlLine(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlLine.Null;
      switch (fieldType)
      {
        case (PgSqlType.Line):
          return ToPgSqlLine(buffer, offset, length);
        case (PgSqlType.Text):
        case (PgSqlType.Char):
        case (PgSqlType.VarChar):
          return PgSqlLine.Parse(ToString(buffer, offset, length));
      }
      throw new InvalidOperationException(string.Format(Res.GetString("ConvertFailed"), FromType, typeof(PgSqlLine)));
    }

    public virtual PgSqlInterval GetPgSqlInterval(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlInterval.Null;
      switch (fieldType)
      {
        case (PgSqlType.Text):
        case (PgSqlType.Char):
        case (PgSqlType.VarChar):
          return PgSqlInterval.Parse(ToString(buffer, offset, length));
        case (PgSqlType.Interval):
          return ToPgSqlInterval(buffer, offset, length);
      }
      throw new InvalidOperationException(string.Format(Res.GetString("ConvertFailed"), FromType, typeof(PgSqlInterval)));
    }

    /// <summary>
    /// This getter does not throw on the field type: types without a case go through the base
    /// DateTime conversion and the explicit cast. Text is trimmed first, so padded Char values
    /// still parse.
    /// </summary>
    public virtual PgSqlTimeStamp GetPgSqlTimeStamp(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlTimeStamp.Null;
      switch (fieldType)
      {
        case (PgSqlType.Date):
        case (PgSqlType.TimeStamp):
        case (PgSqlType.TimeStampTZ):
          return ToPgSqlTimeStamp(buffer, offset, length, fieldType);
        case (PgSqlType.Text):
        case (PgSqlType.Char):
        case (PgSqlType.VarChar):
          return PgSqlTimeStamp.Parse(ToString(buffer, offset, length).Trim());
        default:
          return (PgSqlTimeStamp)base.GetDateTime(buffer, offset, length);
      }
    }

    /// <summary>
    /// Interval values convert through the explicit PgSqlTime cast, and types without a case pass
    /// the base TimeSpan through the same kind of cast instead of throwing.
    /// </summary>
    public virtual PgSqlTime GetPgSqlTime(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlTime.Null;
      switch (fieldType)
      {
        case (PgSqlType.Interval):
          return (PgSqlTime)ToPgSqlInterval(buffer, offset, length);
        case (PgSqlType.Time):
        case (PgSqlType.TimeTZ):
          return ToPgSqlTime(buffer, offset, length, fieldType);
        case (PgSqlType.Text):
        case (PgSqlType.Char):
        case (PgSqlType.VarChar):
          return PgSqlTime.Parse(ToString(buffer, offset, length).Trim());
        default:
          return (PgSqlTime)base.GetTimeSpan(buffer, offset, length);
      }
    }

    public virtual PgSqlCircle GetPgSqlCircle(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlCircle.Null;
      switch (fieldType)
      {
        case (PgSqlType.Circle):
          return ToPgSqlCircle(buffer, offset, length);
        case (PgSqlType.Text):
        case (PgSqlType.Char):
        case (PgSqlType.VarChar):
          return PgSqlCircle.Parse(ToString(buffer, offset, length));
      }
      throw new InvalidOperationException(string.Format(Res.GetString("ConvertFailed"), FromType, typeof(PgSqlCircle)));
    }

    public virtual PgSqlBox GetPgSqlBox(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlBox.Null;
      switch (fieldType)
      {
        case (PgSqlType.Text):
        case (PgSqlType.Char):
        case (PgSqlType.VarChar):
          return PgSqlBox.Parse(ToString(buffer, offset, length));
        case (PgSqlType.Box):
          return ToPgSqlBox(buffer, offset, length);
      }
      throw new InvalidOperationException(string.Format(Res.GetString("ConvertFailed"), FromType, typeof(PgSqlBox)));
    }

    public virtual PgSqlPolygon GetPgSqlPolygon(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlPolygon.Null;
      switch (fieldType)
      {
        case (PgSqlType.Polygon):
          return ToPgSqlPolygon(buffer, offset, length);
        case (PgSqlType.Text):
        case (PgSqlType.Char):
        case (PgSqlType.VarChar):
          return PgSqlPolygon.Parse(ToString(buffer, offset, length));
      }
      throw new InvalidOperationException(string.Format(Res.GetString("ConvertFailed"), FromType, typeof(PgSqlPolygon)));
    }

    public virtual PgSqlPoint GetPgSqlPoint(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlPoint.Null;
      switch (fieldType)
      {
        case (PgSqlType.Point):
          return ToPgSqlPoint(buffer, offset, length);
        case (PgSqlType.Text):
        case (PgSqlType.Char):
        case (PgSqlType.VarChar):
          return PgSqlPoint.Parse(ToString(buffer, offset, length));
      }
      throw new InvalidOperationException(string.Format(Res.GetString("ConvertFailed"), FromType, typeof(PgSqlPoint)));
    }

    /// <summary>
    /// The range getters follow the same pattern, and in this class both the text path and the
    /// native path end in the same Parse of the decoded text.
    /// </summary>
    public virtual PgSqlIntRange GetPgSqlIntRange(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlIntRange.Null;
      switch (fieldType)
      {
        case (PgSqlType.Text):
        case (PgSqlType.Char):
        case (PgSqlType.VarChar):
          return PgSqlIntRange.Parse(ToString(buffer, offset, length));
        case (PgSqlType.IntRange):
          return ToPgSqlIntRange(buffer, offset, length);
        default:
          throw new InvalidOperationException(string.Format(Res.GetString("ConvertFailed"), FromType, typeof(PgSqlIntRange)));
      }
    }

    public virtual PgSqlBigIntRange GetPgSqlBigIntRange(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlBigIntRange.Null;
      switch (fieldType)
      {
        case (PgSqlType.Text):
        case (PgSqlType.Char):
        case (PgSqlType.VarChar):
          return PgSqlBigIntRange.Parse(ToString(buffer, offset, length));
        case (PgSqlType.BigIntRange):
          return ToPgSqlBigIntRange(buffer, offset, length);
        default:
          throw new InvalidOperationException(string.Format(Res.GetString("ConvertFailed"), FromType, typeof(PgSqlBigIntRange)));
      }
    }

    public virtual PgSqlNumericRange GetPgSqlNumericRange(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlNumericRange.Null;
      switch (fieldType)
      {
        case (PgSqlType.Text):
        case (PgSqlType.Char):
        case (PgSqlType.VarChar):
          return PgSqlNumericRange.Parse(ToString(buffer, offset, length));
        case (PgSqlType.NumericRange):
          return ToPgSqlNumericRange(buffer, offset, length);
        default:
          throw new InvalidOperationException(string.Format(Res.GetString("ConvertFailed"), FromType, typeof(PgSqlNumericRange)));
      }
    }

    public virtual PgSqlTimeStampRange GetPgSqlTimeStampRange(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlTimeStampRange.Null;
      switch (fieldType)
      {
        case (PgSqlType.Text):
        case (PgSqlType.Char):
        case (PgSqlType.VarChar):
          return PgSqlTimeStampRange.Parse(ToString(buffer, offset, length));
        case (PgSqlType.TimeStampRange):
          return ToPgSqlTimeStampRange(buffer, offset, length);
        default:
          throw new InvalidOperationException(string.Format(Res.GetString("ConvertFailed"), FromType, typeof(PgSqlTimeStampRange)));
      }
    }

    public virtual PgSqlTimeStampTZRange GetPgSqlTimeStampTZRange(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlTimeStampTZRange.Null;
      switch (fieldType)
      {
        case (PgSqlType.Text):
        case (PgSqlType.Char):
        case (PgSqlType.VarChar):
          return PgSqlTimeStampTZRange.Parse(ToString(buffer, offset, length));
        case (PgSqlType.TimeStampTZRange):
          return ToPgSqlTimeStampTZRange(buffer, offset, length);
        default:
          throw new InvalidOperationException(string.Format(Res.GetString("ConvertFailed"), FromType, typeof(PgSqlTimeStampTZRange)));
      }
    }

    public virtual PgSqlDateRange GetPgSqlDateRange(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlDateRange.Null;
      switch (fieldType)
      {
        case (PgSqlType.Text):
        case (PgSqlType.Char):
        case (PgSqlType.VarChar):
          return PgSqlDateRange.Parse(ToString(buffer, offset, length));
        case (PgSqlType.DateRange):
          return ToPgSqlDateRange(buffer, offset, length);
        default:
          throw new InvalidOperationException(string.Format(Res.GetString("ConvertFailed"), FromType, typeof(PgSqlDateRange)));
      }
    }

    /// <summary>
    /// MacAddr8 has its own virtual parser so a subclass can read the longer address; in this class
    /// both forms are read with PgSqlMacAddr.Parse.
    /// </summary>
    public virtual PgSqlMacAddr GetPgSqlMacAddr(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlMacAddr.Null;
      switch (fieldType)
      {
        case PgSqlType.MacAddr:
          return ToPgSqlMacAddr(buffer, offset, length);
        case PgSqlType.MacAddr8:
          return ToPgSqlMacAddr8(buffer, offset, length);
        case PgSqlType.Text:
        case PgSqlType.Char:
        case PgSqlType.VarChar:
          return PgSqlMacAddr.Parse(ToString(buffer, offset, length));
        default:
          throw new InvalidOperationException(string.Format(Res.GetString("ConvertFailed"), FromType, typeof(PgSqlMacAddr)));
      }
    }

    protected virtual PgSqlMacAddr ToPgSqlMacAddr(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlMacAddr.Null;
      return PgSqlMacAddr.Parse(ToString(buffer, offset, length));
    }

    protected virtual PgSqlMacAddr ToPgSqlMacAddr8(byte[] buffer, int offset, int length)
    {
      // In text form both address sizes are read by the same PgSqlMacAddr.Parse.
      return ToPgSqlMacAddr(buffer, offset, length);
    }

    public virtual PgSqlInet GetPgSqlInet(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlInet.Null;
      switch (fieldType)
      {
        // CIdr and Inet share one parser and one result type.
        case PgSqlType.CIdr:
        case PgSqlType.Inet:
          return ToPgSqlInet(buffer, offset, length);
        case PgSqlType.Text:
        case PgSqlType.Char:
        case PgSqlType.VarChar:
          return PgSqlInet.Parse(ToString(buffer, offset, length));
        default:
          throw new InvalidOperationException(string.Format(Res.GetString("ConvertFailed"), FromType, typeof(PgSqlInet)));
      }
    }

    protected virtual PgSqlInet ToPgSqlInet(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlInet.Null;
      return PgSqlInet.Parse(ToString(buffer, offset, length));
    }

    public virtual short[] GetInt2Vector(byte[] buffer, int offset, int length)
    {
      short[] int2Vector = null;
      // In the text protocol the value goes through ToInt2Vector; otherwise the bytes are read
      // directly, with a separate layout for Redshift.
      if (!isTextProtocol)
      {
        if (isRedshift)
        {
          // Redshift sends bare 2-byte big-endian values, so the byte length is halved to get the
          // element count.
          length /= 2;
          int2Vector = new short[length];
          for (int i = 0; i < length; i++)
          {
            int2Vector[i] = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buffer, offset + i * 2));
            // The first zero value ends the vector, and only the elements before it are returned.
            // Example: bytes 00 03 00 05 00 00 give [3, 5].
            if (int2Vector[i] == 0)
            {
              short[] resArray = new short[i];
              // Buffer.BlockCopy counts bytes, so i elements are i * 2 bytes.
              Buffer.BlockCopy(int2Vector, 0, resArray, 0, i * 2);
              return resArray;
            }
          }
          return int2Vector;
        }
        // The binary value is read with a fixed 20-byte header, then 6 bytes per element: 4 bytes
        // that are skipped and a 2-byte big-endian value. Example: a length of 32 holds (32 - 20)
        // / 6 = 2 elements, and the first is read from offset + 24 and offset + 25. A null buffer
        // or a length of 20 or less leaves the result null.
        int skip = 20;
        if (buffer != null && length > skip)
        {
          int2Vector = new short[(length - skip) / 6];
          int fromPosition = skip + offset;
          int position = 0;
          while (fromPosition < offset + length)
          {
            // The high byte times 256 plus the low byte, then cast to short, so values of 32768
            // and above come out negative; for example 0xFF 0xFE gives -2.
            int2Vector[position] = (short)((buffer[fromPosition + 4] * 256) + buffer[fromPosition + 5]);
            fromPosition += 6;
            ++position;
          }
        }
      }
      else
        int2Vector = ToInt2Vector(ToString(buffer, offset, length));
      return int2Vector;
    }

    /// <summary>
    /// Only the vector OIDs listed are accepted. A null buffer returns null, and a zero-length
    /// value becomes an empty string, which ToOidVector turns into null.
    /// </summary>
    public virtual int[] GetOidVector(byte[] buffer, int offset, int length)
    {
      switch (fieldType)
      {
        case (PgSqlType)30:
        case (PgSqlType)1028:
        case (PgSqlType)10001:
          if (buffer == null)
            return null;
          return ToOidVector(GetString(buffer, offset, length));
      }
      throw new InvalidOperationException(string.Format(Res.GetString("ConvertFailed"), FromType, typeof(int[])));
    }

    /// <summary>
    /// For ByteA, new BitArray(byte[]) places the least significant bit of each byte first, an
    /// order that differs from ToBitArray's last-character-first order for Bit fields.
    /// </summary>
    public virtual BitArray GetBitArray(byte[] buffer, int offset, int length)
    {
      switch (fieldType)
      {
        case (PgSqlType.Bit):
        case (PgSqlType.VarBit):
          return ToBitArray(buffer, offset, length);
        case (PgSqlType.ByteA):
          return new BitArray(ToBinary(buffer, offset, length));
        case (PgSqlType.Text):
        case (PgSqlType.Char):
        case (PgSqlType.VarChar):
          return ConvertToBitArray(ToString(buffer, offset, length));
      }
      throw new InvalidOperationException(string.Format(Res.GetString("ConvertFailed"), FromType, typeof(BitArray)));
    }

    /// <summary>
    /// Money text is parsed by ToMoney, and integer and floating types are widened to decimal.
    /// Every other type, text included, throws ConvertFailed, and that propagates through the Money
    /// cases of the other getters.
    /// </summary>
    public virtual decimal GetMoney(byte[] buffer, int offset, int length)
    {
      switch (fieldType)
      {
        case PgSqlType.Money:
          return ToMoney(buffer, offset, length);
        case PgSqlType.Int:
          return Convert.ToDecimal(ToInt32(buffer, offset, length));
        case PgSqlType.BigInt:
          return Convert.ToDecimal(ToInt64(buffer, offset, length));
        case PgSqlType.SmallInt:
          return Convert.ToDecimal(ToInt16(buffer, offset, length));
        case PgSqlType.Real:
          return Convert.ToDecimal(ToSingle(buffer, offset, length));
        case PgSqlType.Double:
          return Convert.ToDecimal(ToDouble(buffer, offset, length));
        default:
          throw new InvalidOperationException(string.Format(Res.GetString("ConvertFailed"), FromType, typeof(Decimal)));
      }
    }

    /// <summary>
    /// The element type comes from the array type OID through
    /// PgSqlTypeInternal.GetPgSqlTypeFromArrayType. Non-text fields go to ToPgSqlArray, which in
    /// this class parses the same text.
    /// </summary>
    public virtual PgSqlArray GetPgSqlArray(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlArray.Null;
      switch (fieldType)
      {
        case PgSqlType.Text:
        case PgSqlType.Char:
        case PgSqlType.VarChar:
          return PgSqlArray.Parse(ToString(buffer, offset, length), PgSqlTypeInternal.GetPgSqlTypeFromArrayType(typeOid, false));
        default:
          return ToPgSqlArray(buffer, offset, length);
      }
    }

    /// <summary>
    /// Reports the type GetProviderSpecificValue returns for each field type. Cases must change in
    /// step with that method, including the line version check and the OID checks.
    /// </summary>
    public System.Type GetProviderSpecificFieldType()
    {
      switch (fieldType)
      {
        case (PgSqlType.Box):
          return typeof(PgSqlBox);
        case (PgSqlType.Circle):
          return typeof(PgSqlCircle);
        case (PgSqlType.Interval):
          return typeof(PgSqlInterval);
        case (PgSqlType.Date):
        case (PgSqlType.TimeStamp):
        case (PgSqlType.TimeStampTZ):
          return typeof(PgSqlTimeStamp);
        case (PgSqlType.LSeg):
          return typeof(PgSqlLSeg);
        case (PgSqlType.Line):
          // The comparison is on strings, so it orders versions only when the server version uses
          // the same zero-padded form as "09.04": "09.03" sorts below and "10.01" above. With no
          // open inner connection the newer PgSqlLine type is assumed.
          if (connection.InnerConnection != null
            && !(connection.InnerConnection is DbConnectionClosed)
              && String.Compare(connection.InnerConnection.ServerVersionNormalized, "09.04") < 0)
            return typeof(PgSqlLSeg);
          return typeof(PgSqlLine);
        case (PgSqlType.Path):
          return typeof(PgSqlPath);
        case (PgSqlType.Point):
          return typeof(PgSqlPoint);
        case (PgSqlType.Polygon):
          return typeof(PgSqlPolygon);
        case (PgSqlType.MacAddr8):
        case (PgSqlType.MacAddr):
          return typeof(PgSqlMacAddr);
        case (PgSqlType.CIdr):
        case (PgSqlType.Inet):
          return typeof(PgSqlInet);
        case (PgSqlType.Row):
          return typeof(PgSqlRow);
        case (PgSqlType.Text):
          return typeof(PgSqlText);
        case (PgSqlType.ByteA):
          return typeof(PgSqlBlob);
        case (PgSqlType.Array):
          return typeof(PgSqlArray);
        case (PgSqlType.IntRange):
          return typeof(PgSqlIntRange);
        case (PgSqlType.BigIntRange):
          return typeof(PgSqlBigIntRange);
        case (PgSqlType.NumericRange):
          return typeof(PgSqlNumericRange);
        case (PgSqlType.TimeStampRange):
          return typeof(PgSqlTimeStampRange);
        case (PgSqlType.TimeStampTZRange):
          return typeof(PgSqlTimeStampTZRange);
        case (PgSqlType.DateRange):
          return typeof(PgSqlDateRange);
        case PgSqlType.Time:
        case PgSqlType.TimeTZ:
          return typeof(PgSqlTime);
        case PgSqlType.VarChar:
          // A VarChar column whose OID is the ref cursor OID is exposed as a cursor object rather
          // than a string.
          if(typeOid == PgSqlTypeOid.RefCursorOid)
            return typeof(PgSqlCursor);
          return PgSqlUtils.PgSqlTypeToType(typeOid, allowDateTimeOffset);
        default:
          // OID 1028 is reported as PgSqlArray whatever field type it was mapped to, matching the
          // fallback in GetProviderSpecificValue.
          if(typeOid == 1028)
            return typeof(PgSqlArray);
          return PgSqlUtils.PgSqlTypeToType(typeOid, allowDateTimeOffset);
      }
    }

    public object GetProviderSpecificValue(byte[] buffer, int offset, int length)
    {
      // The ref cursor test runs before the switch, so a cursor OID yields a PgSqlCursor named by
      // the column text on this converter's connection, whatever the field type.
      if(typeOid == PgSqlTypeOid.RefCursorOid)
        return new PgSqlCursor(GetString(buffer, offset, length), connection);
      switch (fieldType)
      {
        case PgSqlType.ByteA:
          return new PgSqlBlob(GetBinary(buffer, offset, length));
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
          // This must match the version test in GetProviderSpecificFieldType so that the value has
          // the type reported for the column.
          if (connection.InnerConnection != null
            && !(connection.InnerConnection is DbConnectionClosed)
              && String.Compare(connection.InnerConnection.ServerVersionNormalized, "09.04") < 0)
            return GetPgSqlLSeg(buffer, offset, length);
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
          return GetPgSqlBigIntRange(buffer, offset, length);
        case PgSqlType.NumericRange:
          return GetPgSqlNumericRange(buffer, offset, length);
        case PgSqlType.TimeStampRange:
          return GetPgSqlTimeStampRange(buffer, offset, length);
        case PgSqlType.TimeStampTZRange:
          return GetPgSqlTimeStampTZRange(buffer, offset, length);
        case PgSqlType.DateRange:
          return GetPgSqlDateRange(buffer, offset, length);
        case (PgSqlType.Array):
          return GetPgSqlArray(buffer, offset, length);
        case (PgSqlType.Row):
          return GetPgSqlRow(buffer, offset, length);
        case (PgSqlType.Text):
          // A NULL text column gives PgSqlText.Null, while a non-null value keeps the converter's
          // encoding alongside the string.
          if (length == -1 || buffer == null)
            return PgSqlText.Null;
          else
            return new PgSqlText(GetString(buffer, offset, length), Encoding);
      }
      // Types with no provider-specific case fall back to GetValue, except OID 1028, which is
      // parsed as an array to match the reported PgSqlArray type.
      if (typeOid == 1028)
        return GetPgSqlArray(buffer, offset, length);
      return GetValue(buffer, offset, length);
    }

    /// <summary>
    /// These protected To* parsers read the value as text; the binary converter built in
    /// GetBufferConverter derives from this class and can override them. Their own -1 and 0 length
    /// checks repeat the callers' checks, so they also give Null when called directly.
    /// </summary>
    protected virtual PgSqlPath ToPgSqlPath(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlPath.Null;
      return PgSqlPath.Parse(ToString(buffer, offset, length));
    }

    protected virtual PgSqlBox ToPgSqlBox(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlBox.Null;
      return PgSqlBox.Parse(ToString(buffer, offset, length));
    }

    protected virtual PgSqlLSeg ToPgSqlLSeg(byte[] buffer, int offset, int length)
    {
      // This parser also maps a null buffer to Null, which the getter above does not check.
      if (buffer == null || length == -1 || length == 0)
        return PgSqlLSeg.Null;
      return PgSqlLSeg.Parse(ToString(buffer, offset, length));
    }

    protected virtual PgSqlLine ToPgSqlLine(byte[] buffer, int offset, int length)
    {
      if (buffer == null || length == -1 || length == 0)
        return PgSqlLine.Null;
      return PgSqlLine.Parse(ToString(buffer, offset, length));
    }

    protected virtual PgSqlCircle ToPgSqlCircle(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlCircle.Null;
      return PgSqlCircle.Parse(ToString(buffer, offset, length));
    }

    protected virtual PgSqlPoint ToPgSqlPoint(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlPoint.Null;
      return PgSqlPoint.Parse(ToString(buffer, offset, length));
    }

    protected virtual PgSqlPolygon ToPgSqlPolygon(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlPolygon.Null;
      return PgSqlPolygon.Parse(ToString(buffer, offset, length));
    }

    protected virtual PgSqlArray ToPgSqlArray(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlArray.Null;
      // The element type for parsing is looked up from typeOid, so a converter whose OID is not an
      // array type cannot supply one.
      return PgSqlArray.Parse(ToString(buffer, offset, length), PgSqlTypeInternal.GetPgSqlTypeFromArrayType(typeOid, false));
    }

    protected virtual PgSqlIntRange ToPgSqlIntRange(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlIntRange.Null;
      return PgSqlIntRange.Parse(ToString(buffer, offset, length));
    }

    protected virtual PgSqlBigIntRange ToPgSqlBigIntRange(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlBigIntRange.Null;
      return PgSqlBigIntRange.Parse(ToString(buffer, offset, length));
    }

    protected virtual PgSqlNumericRange ToPgSqlNumericRange(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlNumericRange.Null;
      return PgSqlNumericRange.Parse(ToString(buffer, offset, length));
    }

    protected virtual PgSqlTimeStampRange ToPgSqlTimeStampRange(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlTimeStampRange.Null;
      return PgSqlTimeStampRange.Parse(ToString(buffer, offset, length));
    }

    protected virtual PgSqlTimeStampTZRange ToPgSqlTimeStampTZRange(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlTimeStampTZRange.Null;
      return PgSqlTimeStampTZRange.Parse(ToString(buffer, offset, length));
    }

    protected virtual PgSqlDateRange ToPgSqlDateRange(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlDateRange.Null;
      return PgSqlDateRange.Parse(ToString(buffer, offset, length));
    }

    protected override DateTime ToDateTime(byte[] buffer, int offset, int length)
    {
      // Only the DateTime part of the parsed PgSqlTimeStamp is kept, so any zone in the text is
      // dropped here; the overload below also reports the offset.
      return PgSqlUtils.PgSqlTimeStampConvert(ToString(buffer, offset, length), fieldType).Value;
    }

    protected virtual DateTime ToDateTime(byte[] buffer, int offset, int length, bool forDateTimeOffset, out System.TimeSpan tZHourMinute)
    {
      // The default offset is the local one at the current moment, not at the value's date, so a
      // value without a zone on the other side of a daylight-saving change gets today's offset.
      tZHourMinute = PgSqlLocalization.GetUtcOffset(System.DateTime.Now);
      PgSqlTimeStamp result = PgSqlUtils.PgSqlTimeStampConvert(ToString(buffer, offset, length), fieldType);
      DateTime dt = result.Value;
      // For a value that carried a zone, the offset is the local offset at the parsed date.
      if (result.WithTimeZone)
        tZHourMinute = PgSqlLocalization.GetUtcOffset(dt);
      return dt;
    }

    protected override System.TimeSpan ToTimeSpan(byte[] buffer, int offset, int length)
    {
      // The explicit PgSqlTime-to-TimeSpan cast drops everything but the time of day.
      return (System.TimeSpan)PgSqlUtils.PgSqlTimeConvert(ToString(buffer, offset, length), fieldType);
    }

    /// <summary>
    /// Places a time of day on 1 January 2000. An hour of 24 or more moves to the next day, so
    /// "24:00:00" gives 2 January at 00:00.
    /// </summary>
    protected virtual DateTimeOffset TimeToDateTimeOffset(byte[] buffer, int offset, int length)
    {
      int day, year, month, t;
      // Int32.MaxValue is the sentinel for no value; it is left unchanged unless ParseInterval
      // reports a value.
      int microsecs = Int32.MaxValue;
      double seconds;
      sbyte[] time = null;
      PgSqlUtils.ParseInterval(buffer, offset, length, out year, out month, out t, out day, ref time, out seconds, out microsecs);
      int dayIncriment = 1;
      if (time[0] >= 24)
      {
        time[0] = Convert.ToSByte(time[0] - 24);
        dayIncriment += 1;
      }
      // When microsecs left the sentinel, its negation is used as the offset in seconds. Without
      // it the implicit DateTime-to-DateTimeOffset conversion below applies the local offset.
      if (microsecs != Int32.MaxValue)
        return new DateTimeOffset(2000, 1, dayIncriment, time[0], time[1], time[2], (int)seconds, new TimeSpan(0, 0, -1 * microsecs));
      return new DateTime(2000, 1, dayIncriment, time[0], time[1], time[2], (int)seconds);
    }

    /// <summary>
    /// Pieces parsed by PgSqlUtils.ParseInterval are combined into a PgSqlInterval, with t added to
    /// the days in units of seven.
    /// </summary>
    protected virtual PgSqlInterval ToPgSqlInterval(byte[] buffer, int offset, int length)
    {
      if (length == -1 || length == 0)
        return PgSqlInterval.Null;
      int day, year, month, t;
      double seconds;
      sbyte[] time = null;
      int microsecs;
      PgSqlUtils.ParseInterval(buffer, offset, length, out year, out month, out t, out day, ref time, out seconds, out microsecs);
      // Example: t = 2 and day = 3 give 17 days; seconds = 1.2345 gives 1234 milliseconds because
      // the cast truncates.
      return new PgSqlInterval(year, month, day + t * 7, time[0], time[1], time[2], (int)(seconds * 1000));
    }

    protected virtual PgSqlTimeStamp ToPgSqlTimeStamp(byte[] buffer, int offset, int length, PgSqlType type)
    {
      if (length == -1 || length == 0)
        return PgSqlTimeStamp.Null;
      return PgSqlUtils.PgSqlTimeStampConvert(ToString(buffer, offset, length), type);
    }

    protected virtual PgSqlTime ToPgSqlTime(byte[] buffer, int offset, int length, PgSqlType type)
    {
      if (length == -1 || length == 0)
        return PgSqlTime.Null;
      return PgSqlUtils.PgSqlTimeConvert(ToString(buffer, offset, length), type);
    }

    /// <summary>
    /// Null or empty input gives null, "{}" gives an empty array, and "{1,2}" gives [1, 2].
    /// </summary>
    internal static int[] ToOidVector(string value)
    {
      if (Utils.IsEmpty(value))
        return null;
      // TrimStart and TrimEnd remove every leading '{' and every trailing '}', so nested braces on
      // the outside are also dropped.
      value = value.TrimStart(new char[] { '{' }).TrimEnd(new char[] { '}' });
      if (Utils.IsEmpty(value))
        return new int[0];
      string[] strVal = value.Split(new char[] { ',', ' ' });
      int[] oidVector = new int[strVal.Length];
      for (int i = 0; i < strVal.Length; ++i)
        oidVector[i] = int.Parse(strVal[i]);
      return oidVector;
    }

    /// <summary>
    /// Money is parsed by keeping digits only and treating the last two as cents, e.g. "-$1,234.56"
    /// gives -1234.56. A value with other than two fraction digits, or with a currency symbol other
    /// than '$', is mis-scaled or misread. The accumulator is a long, matching the server's 64-bit
    /// money range.
    /// </summary>
    protected virtual decimal ToMoney(byte[] bytes, int offset, int length)
    {
      string value = ToString(bytes, offset, length);
      bool isNegative = false;
      long intValue = 0;
      foreach (char c in value.ToCharArray())
      {
        // A '-' anywhere in the text makes the whole value negative.
        if (c == '-')
        {
          isNegative = true;
          continue;
        }
        if (c == '$' || c == ',' || c == '.')
          continue;
        // Any character other than '-', a digit or the three skipped marks, a space for example,
        // is dropped without error.
        if (Char.IsNumber(c))
          intValue = intValue * 10 + Byte.Parse(c.ToString());
      }
      //to convert to numeric format put the '.' before last two digits in value
      if (isNegative)
        return (decimal)-intValue / 100.0m;
      return (decimal)intValue / 100.0m;
    }

    protected override string ToStringFixed(byte[] buffer, int offset, int length)
    {
      // Unlike ToString, this does not check for a null buffer.
      return new string(encoding.GetChars(buffer, offset, length));
    }

    /// <summary>
    /// Each byte is one '0' or '1' character, and the last character becomes bit 0. Example: "110"
    /// sets bits 2 and 1 and leaves bit 0 clear. Characters other than '1' leave their bit clear.
    /// </summary>
    protected virtual BitArray ToBitArray(byte[] bytes, int offset, int length)
    {
      BitArray bitArray = new BitArray(length);
      int bit = offset + length - 1;
      for (int i = offset; i <= bit; i++)
        if (bytes[i] == '1')
          bitArray.Set(bit - i, true);
      return bitArray;
    }

    /// <summary>
    /// Spaces are removed first, and any other character besides '0' or '1' throws CannotConvert.
    /// The bit order is the same as ToBitArray's, with the last character as bit 0.
    /// </summary>
    internal static BitArray ConvertToBitArray(string bitValue)
    {
      bitValue = bitValue.Replace(" ", "");
      BitArray bitArray = new BitArray(bitValue.Length);
      int bit = bitValue.Length - 1;
      for (int i = 0; i <= bit; i++)
        if (bitValue[i] == '1')
          bitArray.Set(bit - i, true);
        else if (bitValue[i] == '0')
          bitArray.Set(bit - i, false);
        else
          throw new PgSqlException(Res.GetString("CannotConvert"));
      return bitArray;
    }

    /// <summary>
    /// Skips to the first letter or digit and decides on that character alone: "  yes" gives true,
    /// "false" gives false, and "on" throws Can_Not_Convert_To_Bool. A string with no letter or
    /// digit leaves index at its length, and the indexing then throws IndexOutOfRangeException.
    /// </summary>
    internal static bool ConvertToBoolean(string boolValue)
    {
      int index = 0;
      for (; index < boolValue.Length; index++)
        if (Char.IsLetter(boolValue[index]) || Char.IsDigit(boolValue[index]))
          break;
      switch (boolValue[index])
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
      throw new PgSqlException(Res.GetString("Can_Not_Convert_To_Bool"));
    }

    protected override bool ToBoolean(byte[] buffer, int offset, int length)
    {
      return ConvertToBoolean(ToString(buffer, offset, length));
    }

    protected override Guid ToGuid(byte[] buffer, int offset, int length)
    {
      // The Guid string constructor accepts the hyphenated and braced forms and throws
      // FormatException on anything else.
      return new Guid(ToString(buffer, offset, length));
    }

    protected override byte[] ToBinary(byte[] buffer, int offset, int length)
    {
      // Every field type other than ByteA is decoded with the escape-format decoder, whatever
      // hexByteaOutput says.
      if (
        (fieldType == PgSqlType.ByteA) &&
        hexByteaOutput)
        return PgSqlUtils.HexBinaryStringToBytes(buffer, offset, length, encoding);
      return PgSqlUtils.EscapedBinaryStringToBytes(buffer, offset, length, encoding);
    }

    protected virtual PgSqlRow ToPgSqlRecord(byte[] buffer, int offset, int length)
    {
      // Only Row fields are accepted, and any other field type raises CannotConvert.
      if (fieldType != PgSqlType.Row)
        throw new PgSqlException(Res.GetString("CannotConvert"));
      // The composite layout is looked up by type OID, and an OID with no registered row type
      // raises CannotConvert.
      PgSqlRowType rt = PgSqlRowType.GetRowType(typeOid);
      if (rt == null)
        throw new PgSqlException(Res.GetString("CannotConvert"));
      return PgSqlRow.Parse(rt, buffer, offset, length, encoding, 0);
    }

    protected override byte ToByte(byte[] buffer, int offset, int length)
    {
      return byte.Parse(ToString(buffer, offset, length));
    }

    protected override double ToDouble(byte[] buffer, int offset, int length)
    {
      // Double, float and int use the base class's byte-level Ansi parsers, while the other
      // integer types decode a string and call Parse, which follows the current culture.
      return ToDoubleAnsi(buffer, offset, length);
    }

    protected override float ToSingle(byte[] buffer, int offset, int length)
    {
      return ToFloatAnsi(buffer, offset, length);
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
      return ToIntAnsi(buffer, offset, length);
    }

    protected override ushort ToUInt16(byte[] buffer, int offset, int length)
    {
      return ushort.Parse(ToString(buffer, offset, length));
    }

    protected override short ToInt16(byte[] buffer, int offset, int length)
    {
      return short.Parse(ToString(buffer, offset, length));
    }

    protected override char ToChar(byte[] buffer, int offset, int length)
    {
      // Decodes the whole range and keeps only the first character.
      return encoding.GetChars(buffer, offset, length)[0];
    }

    protected override string ToString(byte[] buffer, int offset, int length)
    {
      // A null buffer gives null, which the Parse callers above then receive.
      if (buffer == null)
        return null;
      return encoding.GetString(buffer, offset, length);
    }
  }
}
