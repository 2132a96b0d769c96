using System;
using System.Data.SqlTypes;
using System.Globalization;
using System.Text;

namespace Devart.Data.PostgreSql
{
  /// <summary>A macaddr (6 bytes) or macaddr8 (8 bytes) value, text "08:00:2b:01:02:03".</summary>
  [Serializable]
  public struct PgSqlMacAddr : INullable
  {
    public static readonly PgSqlMacAddr Null = new PgSqlMacAddr { isNull = true };

    private byte[] address;
    private bool isNull;

    public PgSqlMacAddr(byte[] address)
    {
      this.address = address;
      isNull = false;
    }

    public byte[] Address { get { return address; } }

    public bool IsNull { get { return isNull; } }

    public override string ToString()
    {
      if (isNull || address == null)
        return string.Empty;
      StringBuilder text = new StringBuilder();
      for (int i = 0; i < address.Length; i++)
      {
        if (i > 0)
          text.Append(':');
        text.Append(address[i].ToString("x2", CultureInfo.InvariantCulture));
      }
      return text.ToString();
    }

    /// <summary>Reads the hex digits, whatever the separators (':', '-', '.' or none).</summary>
    public static PgSqlMacAddr Parse(string value)
    {
      if (value == null || value.Trim().Length == 0)
        return Null;
      StringBuilder hex = new StringBuilder();
      foreach (char c in value)
        if (Uri.IsHexDigit(c))
          hex.Append(c);
      if (hex.Length != 12 && hex.Length != 16)
        throw new FormatException(string.Format("Invalid MAC address '{0}'.", value));
      byte[] bytes = new byte[hex.Length / 2];
      for (int i = 0; i < bytes.Length; i++)
        bytes[i] = byte.Parse(hex.ToString(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
      return new PgSqlMacAddr(bytes);
    }

    /// <summary>Orders by the address bytes (nulls first).</summary>
    public int CompareTo(PgSqlMacAddr other)
    {
      if (IsNull || other.IsNull)
        return IsNull == other.IsNull ? 0 : (IsNull ? -1 : 1);
      for (int i = 0; i < Math.Min(address.Length, other.address.Length); i++)
        if (address[i] != other.address[i])
          return address[i].CompareTo(other.address[i]);
      return address.Length.CompareTo(other.address.Length);
    }

    public override bool Equals(object obj)
    {
      return obj is PgSqlMacAddr && ToString() == obj.ToString();
    }

    public override int GetHashCode()
    {
      return ToString().GetHashCode();
    }
  }
}
