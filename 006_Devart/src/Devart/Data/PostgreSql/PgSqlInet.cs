using System;
using System.Data.SqlTypes;
using System.Globalization;
using System.Net;

namespace Devart.Data.PostgreSql
{
  /// <summary>An inet or cidr value: an IPv4 or IPv6 address with its netmask bits.</summary>
  [Serializable]
  public struct PgSqlInet : INullable
  {
    public static readonly PgSqlInet Null = new PgSqlInet { isNull = true };

    private IPAddress address;
    private byte netmaskBits;
    private bool isNull;

    public PgSqlInet(IPAddress address, int netmaskBits)
    {
      this.address = address;
      this.netmaskBits = (byte)netmaskBits;
      isNull = false;
    }

    public PgSqlInet(byte[] address, int netmaskBits)
      : this(new IPAddress(address), netmaskBits)
    {
    }

    public IPAddress Address { get { return address; } }

    public byte NetmaskBits { get { return netmaskBits; } }

    public bool IsNull { get { return isNull; } }

    private int FullBits
    {
      get { return address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6 ? 128 : 32; }
    }

    /// <summary>"address/bits", without the bits when they cover the whole address.</summary>
    public override string ToString()
    {
      if (isNull)
        return string.Empty;
      return netmaskBits == FullBits ? address.ToString() : address + "/" + netmaskBits.ToString(CultureInfo.InvariantCulture);
    }

    public static PgSqlInet Parse(string value)
    {
      if (value == null || value.Trim().Length == 0)
        return Null;
      value = value.Trim();
      int slash = value.IndexOf('/');
      IPAddress address = IPAddress.Parse(slash >= 0 ? value.Substring(0, slash) : value);
      int bits = slash >= 0 ? int.Parse(value.Substring(slash + 1), CultureInfo.InvariantCulture)
        : (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6 ? 128 : 32);
      return new PgSqlInet(address, bits);
    }

    /// <summary>Orders by address family, address bytes, then netmask (nulls first).</summary>
    public int CompareTo(PgSqlInet other)
    {
      if (IsNull || other.IsNull)
        return IsNull == other.IsNull ? 0 : (IsNull ? -1 : 1);
      byte[] a = address.GetAddressBytes(), b = other.address.GetAddressBytes();
      if (a.Length != b.Length)
        return a.Length.CompareTo(b.Length);
      for (int i = 0; i < a.Length; i++)
        if (a[i] != b[i])
          return a[i].CompareTo(b[i]);
      return netmaskBits.CompareTo(other.netmaskBits);
    }

    public override bool Equals(object obj)
    {
      return obj is PgSqlInet && ToString() == obj.ToString();
    }

    public override int GetHashCode()
    {
      return ToString().GetHashCode();
    }
  }
}
