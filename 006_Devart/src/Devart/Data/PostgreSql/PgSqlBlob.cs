/*
 * Holds a binary value in a MemoryStream and exposes it as a Stream that can also be null,
 * XML-serialized and partly converted through IConvertible. A null blob is marked by mIsNull, and
 * every Stream member checks it before touching data, so a null blob reads as zero bytes and
 * ignores writes. Bytes leave through copies (Value, GetRawBuffer), a decoded string (ToString) or
 * Base64 text (WriteXml). Reads and writes share one position, so after writing, Position must be
 * reset before the same bytes can be read.
 */
using System;
using System.Data.SqlTypes;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using CryptoTransforms;

namespace Devart.Data.PostgreSql
{
  public class PgSqlBlob : Stream, IDisposable, ICloneable, INullable, IXmlSerializable, IConvertible
  {
    /// <summary>
    /// Shared instance that has data left null and mIsNull set, so every member of it behaves as an
    /// empty, unwritable stream.
    /// </summary>
    public static readonly PgSqlBlob Null = new PgSqlBlob(true);
    
    public PgSqlBlob()
    {
      // The buffer grows as bytes are written; ToString reads GetBuffer, which can hold
      // unused capacity past Length.
      data = new MemoryStream();
    }

    public PgSqlBlob(byte[] value)
    {
      // A null array gives a null blob with no stream, not an empty one.
      if (value == null)
      {
        mIsNull = true;
        return;
      }
      data = new MemoryStream(value.Length);
      // Write leaves Position at the end, so a Read straight after construction returns 0 until
      // Position is set back to 0.
      data.Write(value, 0, value.Length);
    }

    internal PgSqlBlob(int capacity)
    {
      data = new MemoryStream(capacity);
      // Length becomes capacity with zero bytes and Position stays at 0, so the area can be filled
      // by Write or read as is.
      data.SetLength(capacity);
    }

    internal PgSqlBlob(bool isNull)
    {
      mIsNull = isNull;
    }
    
    protected MemoryStream data;
    /// <summary>
    /// Every member tests this before data, so a blob marked null acts empty even if data still
    /// holds bytes, as after ReadXml reads a null value.
    /// </summary>
    protected bool mIsNull;
    
    public void Dispose()
    {
      // Close is empty, so the underlying stream stays usable after Dispose.
      Close();
      System.GC.SuppressFinalize(this);
    }

    public override bool CanRead
    {
      get
      {
        return (!mIsNull) && (data != null) && (data.CanRead);
      }
    }

    public override bool CanSeek
    {
      get
      {
        return (!mIsNull) && (data != null) && (data.CanSeek);
      }
    }

    public override bool CanWrite
    {
      get
      {
        return (!mIsNull) && (data != null) && (data.CanWrite);
      }
    }

    public bool IsEmpty
    {
      get
      {
        // Unlike IsNull, this is also true for a non-null blob with zero bytes.
        return mIsNull || (data == null) || (data.Length == 0);
      }  
    }

    public bool IsNull
    {
      get
      {
        return mIsNull;
      }
    }

    public override long Length
    {
      get
      {
        if (mIsNull || (data == null))
          return 0;
        return data.Length;
      }
    }

    public override long Position
    {
      get
      {
        if (mIsNull || (data == null))
          return 0;
        else
          return data.Position;  
      }

      set
      {
        // On a null blob the assignment is silently dropped and Position keeps reporting 0.
        if (!mIsNull && (data != null))
          data.Seek(value, SeekOrigin.Begin);
      }
    }

    /// <summary>
    /// Gives a copy of the bytes up to Length, and an empty array for a null blob.
    /// </summary>
    internal byte[] GetRawBuffer()
    {
      if (mIsNull || (data == null))
        return new byte[0];
      return data.ToArray();
    }

    public byte[] Value
    {
      get
      {
        if (mIsNull || (data == null))
          return null;
        // This is a copy of the bytes up to Length, and null for a null blob
        // rather than an empty array.
        return data.ToArray();
      }
    }

    /// <summary>
    /// Shift-and-xor hash over the first count bytes; for {1, 2} it gives 1, then (1 &lt;&lt; 4) ^
    /// 2 = 18.
    /// </summary>
    private int ComputeHash(byte[] buff, int count)
    {
      if (count > 0)
      {
        int result = 0;
        for (int i = 0; i < count; i++)
        {
          // Bits from position 28 up are folded back in before the shift drops them; in the
          // default unchecked context 0x10000001 gives across 1 and then 0x10 ^ byte ^ 1.
          int across = (result >> 28) & 0xFF;
          result = result << 4;
          result = result ^ buff[i] ^ across;
        }
        return result;
      }
      return 0;
    }

    /// <summary>
    /// Returns this same instance, so writes through the result change the original.
    /// </summary>
    public object Clone()
    {
      return this;
    }

    public override void Close()
    {
    }

    public override void Flush()
    {
    }

    public override int Read(byte[] buffer, int offset, int count)
    {
      if (mIsNull || (data == null))
        return 0;
      return data.Read(buffer, offset, count);
    }

    public override long Seek(long offset, SeekOrigin origin)
    {
      if (mIsNull || (data == null))
        return 0;
      return data.Seek(offset, origin);
    }

    public override void SetLength(long len)
    {
      if (mIsNull || (data == null))
        return;
      data.SetLength(len);
    }

    public override void Write(byte[] buffer, int offset, int count)
    {
      if (mIsNull || (data == null))
        return;
      data.Write(buffer, offset, count);
    }

    public override string ToString()
    {
      if (mIsNull || (data == null))
        return "";
      byte[] arr = data.GetBuffer();
      // Decodes only the bytes up to Length, not the spare capacity past it.
      return CryptoTransforms.EncodingProvider.GetEncoding().GetString(arr, 0, (int)data.Length);
    }

    /// <summary>
    /// Two blobs compare by reference here; a blob equals DBNull.Value only when it is null.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj is PgSqlBlob)
        return (obj as PgSqlBlob) == this;
      else return obj != null && obj.Equals(DBNull.Value) && this.IsNull;
    }

    public override int GetHashCode()
    {
      if (mIsNull || (data == null))
        return 0;
      byte[] buf = this.Value;
      int len = buf.Length;
      // Trailing zero bytes are ignored, so {5, 0, 0} hashes like {5}: len drops to 1 and
      // ComputeHash returns 5.
      while (len > 0 && buf[len - 1] == 0)
        len--;
      
      return ComputeHash(buf, len);
    }

    System.Xml.Schema.XmlSchema IXmlSerializable.GetSchema()
    {
      return null;
    }

    void IXmlSerializable.ReadXml(XmlReader reader)
    {
      if (PgSqlUtils.ReadNullValueFromXml(reader))
      {
        mIsNull = true;
        return;
      }

      // An empty or missing element text leaves the blob's earlier state and bytes unchanged.
      string s = reader.ReadElementString();
      if (!String.IsNullOrEmpty(s))
      {
          byte[] bytes = Convert.FromBase64String(s);
          // publiclyVisible is true so GetBuffer, used by ToString, works on this stream; without it
          // GetBuffer throws.
          data = new MemoryStream(bytes, 0, bytes.Length, true, true);
        // Clears a null mark left by an earlier read, so the new bytes are visible.
        mIsNull = false;
      }
    }

    /// <summary>
    /// Writes the bytes up to Length as Base64, the form ReadXml decodes back.
    /// </summary>
    void IXmlSerializable.WriteXml(XmlWriter writer)
    {
      if (this.IsNull)
        PgSqlUtils.WriteNullValueToXml(writer);
      else
        writer.WriteString(Convert.ToBase64String(Value));
    }

        #region IConvertible Members

        /// <summary>
        /// A null blob reports DBNull so conversion code can treat it as a database null.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return this.IsNull ? TypeCode.DBNull : TypeCode.Object;
        }

        /// <summary>
        /// Each numeric, boolean, char and date conversion below throws InvalidCastException with a
        /// message built from the InvalidCast_FromTo resource and the two type names.
        /// </summary>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlBlob", "Boolean"));
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlBlob", "Byte"));
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlBlob", "Char"));
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlBlob", "DateTime"));
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlBlob", "Decimal"));
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlBlob", "Double"));
        }

        short IConvertible.ToInt16(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlBlob", "Int16"));
        }

        int IConvertible.ToInt32(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlBlob", "Int32"));
        }

        long IConvertible.ToInt64(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlBlob", "Int64"));
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlBlob", "SByte"));
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlBlob", "Single"));
        }

        /// <summary>
        /// The only conversion that succeeds; a null blob yields an empty string.
        /// </summary>
        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString();
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Throws even when conversionType is string or PgSqlBlob itself.
            throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlBlob", conversionType.Name));
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlBlob", "UInt16"));
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlBlob", "UInt32"));
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format(provider, ErrorMessages.GetString("InvalidCast_FromTo"), "PgSqlBlob", "UInt64"));
        }

        #endregion

    }

}
