using System;
using System.Data;
using System.Globalization;
using System.Text;

namespace CryptoTransforms
{
  /// <summary>
  /// Base of the value converters: turns one field's bytes (buffer, offset, length) into CLR
  /// values. The typed getters convert through the field's DbType; derived converters override
  /// the To* primitives for their wire format (text here).
  /// </summary>
  internal abstract class ValueDecoder
  {
    /// <summary>The connection's encoding for text fields.</summary>
    protected Encoding textEncoding;

    protected DbType dbType;

    /// <summary>The connection's encoding for text fields.</summary>
    protected Encoding Encoding
    {
      get { return textEncoding; }
    }

    protected DbType providerDbType;

    protected ValueDecoder(DbType dbType, DbType providerDbType, Encoding encoding)
    {
      this.dbType = dbType;
      this.providerDbType = providerDbType;
      textEncoding = encoding ?? EncodingProvider.GetDefaultEncoding();
    }

    /// <summary>Decodes a text field; null for a null buffer.</summary>
    internal static string DecodeString(byte[] buffer, int offset, int length, Encoding encoding)
    {
      if (buffer == null || length < 0)
        return null;
      return encoding.GetString(buffer, offset, length);
    }

    public DbType DbType
    {
      get { return dbType; }
    }

    /// <summary>The CLR type GetValue returns for this field.</summary>
    public virtual Type GetFieldType()
    {
      switch (dbType)
      {
        case DbType.Int64: return typeof(long);
        case DbType.Int32: return typeof(int);
        case DbType.Int16: return typeof(short);
        case DbType.Boolean: return typeof(bool);
        case DbType.Binary: return typeof(byte[]);
        case DbType.Date:
        case DbType.DateTime: return typeof(DateTime);
        case DbType.DateTimeOffset: return typeof(DateTimeOffset);
        case DbType.Time: return typeof(TimeSpan);
        case DbType.Double: return typeof(double);
        case DbType.Single: return typeof(float);
        case DbType.Decimal:
        case DbType.Currency: return typeof(decimal);
        case DbType.Guid: return typeof(Guid);
        case DbType.Object: return typeof(object);
        default: return typeof(string);
      }
    }

    private NumberFormatInfo Invariant
    {
      get { return NumberFormatInfo.InvariantInfo; }
    }

    /// <summary>Parses a text number as decimal; with exact false a value out of decimal range is rounded through double.</summary>
    protected decimal ParseDecimal(byte[] buffer, int offset, int length, bool exact)
    {
      string text = ToString(buffer, offset, length).Trim();
      decimal result;
      if (decimal.TryParse(text, NumberStyles.Float, Invariant, out result))
        return result;
      if (!exact)
        return (decimal)double.Parse(text, NumberStyles.Float, Invariant);
      throw new InvalidCastException(ErrorMessages.GetString("ConvertFailed", text, typeof(decimal)));
    }

    /// <summary>Text to double, with PostgreSQL's spellings of the special values.</summary>
    protected double ParseDouble(byte[] buffer, int offset, int length)
    {
      string text = ToString(buffer, offset, length).Trim();
      switch (text)
      {
        case "NaN": return double.NaN;
        case "Infinity": return double.PositiveInfinity;
        case "-Infinity": return double.NegativeInfinity;
      }
      return double.Parse(text, NumberStyles.Float, Invariant);
    }

    /// <summary>Text to float, with PostgreSQL's spellings of the special values.</summary>
    protected float ParseSingle(byte[] buffer, int offset, int length)
    {
      string text = ToString(buffer, offset, length).Trim();
      switch (text)
      {
        case "NaN": return float.NaN;
        case "Infinity": return float.PositiveInfinity;
        case "-Infinity": return float.NegativeInfinity;
      }
      return float.Parse(text, NumberStyles.Float, Invariant);
    }

    /// <summary>Text digits to int without allocating a string.</summary>
    protected int ParseInt32(byte[] buffer, int offset, int length)
    {
      int end = offset + length;
      int position = offset;
      bool negative = false;
      if (position < end && (buffer[position] == '-' || buffer[position] == '+'))
      {
        negative = buffer[position] == '-';
        position++;
      }
      long value = 0;
      if (position >= end)
        throw new FormatException();
      for (; position < end; position++)
      {
        int digit = buffer[position] - '0';
        if (digit < 0 || digit > 9)
          return int.Parse(ToString(buffer, offset, length), NumberStyles.Integer, Invariant);
        value = value * 10 + digit;
      }
      return checked((int)(negative ? -value : value));
    }

    public virtual object GetValue(byte[] buffer, int offset, int length)
    {
      if (buffer == null || length == -1)
        return DBNull.Value;
      switch (dbType)
      {
        case DbType.Int64: return ToInt64(buffer, offset, length);
        case DbType.Int32: return ToInt32(buffer, offset, length);
        case DbType.Int16: return ToInt16(buffer, offset, length);
        case DbType.Boolean: return ToBoolean(buffer, offset, length);
        case DbType.Binary: return ReadBytes(buffer, offset, length);
        case DbType.Date:
        case DbType.DateTime:
        case DbType.DateTimeOffset: return ToDateTime(buffer, offset, length);
        case DbType.Time: return ToTimeSpan(buffer, offset, length);
        case DbType.Double: return ToDouble(buffer, offset, length);
        case DbType.Single: return ToSingle(buffer, offset, length);
        case DbType.Decimal:
        case DbType.Currency: return ToDecimal(buffer, offset, length);
        case DbType.Guid: return ToGuid(buffer, offset, length);
        default: return ToString(buffer, offset, length);
      }
    }

    private object Value(byte[] buffer, int offset, int length)
    {
      object value = GetValue(buffer, offset, length);
      if (value == DBNull.Value)
        throw new InvalidCastException(ErrorMessages.GetString("ConvertFailed", "DBNull", GetFieldType()));
      return value;
    }

    public virtual string GetString(byte[] buffer, int offset, int length)
    {
      switch (dbType)
      {
        case DbType.AnsiString:
        case DbType.AnsiStringFixedLength:
        case DbType.String:
        case DbType.StringFixedLength:
        case DbType.Xml:
          return ToString(buffer, offset, length);
      }
      object value = Value(buffer, offset, length);
      IFormattable formattable = value as IFormattable;
      return formattable != null ? formattable.ToString(null, CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
    }

    public virtual bool GetBoolean(byte[] buffer, int offset, int length)
    {
      return Convert.ToBoolean(Value(buffer, offset, length), CultureInfo.InvariantCulture);
    }

    public virtual byte GetByte(byte[] buffer, int offset, int length)
    {
      return Convert.ToByte(Value(buffer, offset, length), CultureInfo.InvariantCulture);
    }

    public virtual DateTime GetDateTime(byte[] buffer, int offset, int length)
    {
      return Convert.ToDateTime(Value(buffer, offset, length), CultureInfo.InvariantCulture);
    }

    public virtual TimeSpan GetTimeSpan(byte[] buffer, int offset, int length)
    {
      object value = Value(buffer, offset, length);
      if (value is TimeSpan)
        return (TimeSpan)value;
      return TimeSpan.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
    }

    public virtual decimal GetDecimalDefault(byte[] buffer, int offset, int length)
    {
      return GetDecimal(buffer, offset, length);
    }

    public virtual decimal GetDecimal(byte[] buffer, int offset, int length)
    {
      return Convert.ToDecimal(Value(buffer, offset, length), CultureInfo.InvariantCulture);
    }

    public virtual double GetDouble(byte[] buffer, int offset, int length)
    {
      return Convert.ToDouble(Value(buffer, offset, length), CultureInfo.InvariantCulture);
    }

    public virtual float GetFloat(byte[] buffer, int offset, int length)
    {
      return Convert.ToSingle(Value(buffer, offset, length), CultureInfo.InvariantCulture);
    }

    public virtual short GetInt16(byte[] buffer, int offset, int length)
    {
      object value = Value(buffer, offset, length);
      if (value is int)
        return unchecked((short)(int)value);
      return Convert.ToInt16(value, CultureInfo.InvariantCulture);
    }

    public virtual int GetInt32(byte[] buffer, int offset, int length)
    {
      object value = Value(buffer, offset, length);
      if (value is uint)
        return unchecked((int)(uint)value);
      if (value is float || value is double)
        return (int)Convert.ToDouble(value, CultureInfo.InvariantCulture);
      return Convert.ToInt32(value, CultureInfo.InvariantCulture);
    }

    public virtual long GetInt64(byte[] buffer, int offset, int length)
    {
      return Convert.ToInt64(Value(buffer, offset, length), CultureInfo.InvariantCulture);
    }

    public virtual char GetChar(byte[] buffer, int offset, int length)
    {
      if (buffer == null || length <= 0)
        return '\0';
      return ToChar(buffer, offset, length);
    }

    public virtual Guid GetGuid(byte[] buffer, int offset, int length)
    {
      return ToGuid(buffer, offset, length);
    }

    public virtual byte[] ReadBytes(byte[] buffer, int offset, int length)
    {
      if (buffer == null || length < 0)
        return null;
      return ToBytes(buffer, offset, length);
    }

    protected virtual decimal ToDecimal(byte[] buffer, int offset, int length)
    {
      return ParseDecimal(buffer, offset, length, true);
    }

    protected virtual string ToStringDecoded(byte[] buffer, int offset, int length)
    {
      return ToString(buffer, offset, length);
    }

    protected virtual byte[] ToBytes(byte[] buffer, int offset, int length)
    {
      byte[] result = new byte[length];
      Buffer.BlockCopy(buffer, offset, result, 0, length);
      return result;
    }

    protected abstract DateTime ToDateTime(byte[] buffer, int offset, int length);
    protected abstract TimeSpan ToTimeSpan(byte[] buffer, int offset, int length);
    protected abstract bool ToBoolean(byte[] buffer, int offset, int length);
    protected abstract Guid ToGuid(byte[] buffer, int offset, int length);
    protected abstract byte ToByte(byte[] buffer, int offset, int length);
    protected abstract double ToDouble(byte[] buffer, int offset, int length);
    protected abstract float ToSingle(byte[] buffer, int offset, int length);
    protected abstract ulong ToUInt64(byte[] buffer, int offset, int length);
    protected abstract long ToInt64(byte[] buffer, int offset, int length);
    protected abstract uint ToUInt32(byte[] buffer, int offset, int length);
    protected abstract int ToInt32(byte[] buffer, int offset, int length);
    protected abstract ushort ToUInt16(byte[] buffer, int offset, int length);
    protected abstract short ToInt16(byte[] buffer, int offset, int length);
    protected abstract char ToChar(byte[] buffer, int offset, int length);
    protected abstract string ToString(byte[] buffer, int offset, int length);
  }
}
