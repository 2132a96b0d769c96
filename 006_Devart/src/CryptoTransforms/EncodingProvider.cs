using System.Text;

namespace CryptoTransforms
{
  /// <summary>
  /// Encodings by PostgreSQL character set name; the default is UTF-8, the client encoding the
  /// provider asks the server for.
  /// </summary>
  internal static class EncodingProvider
  {
    public static Encoding GetDefaultEncoding()
    {
      return Encoding.UTF8;
    }

    public static Encoding GetEncoding()
    {
      return GetDefaultEncoding();
    }

    /// <summary>The .NET encoding for a PostgreSQL character set name (UTF-8 when unknown).</summary>
    public static Encoding GetEncoding(string charset)
    {
      if (string.IsNullOrEmpty(charset))
        return GetDefaultEncoding();
      switch (charset.ToUpperInvariant().Replace("_", "").Replace("-", ""))
      {
        case "UTF8":
        case "UNICODE": return Encoding.UTF8;
        case "SQLASCII": return Encoding.UTF8;
        case "LATIN1": return Encoding.GetEncoding(28591);
        case "LATIN2": return Encoding.GetEncoding(28592);
        case "WIN1250": return Encoding.GetEncoding(1250);
        case "WIN1251": return Encoding.GetEncoding(1251);
        case "WIN1252": return Encoding.GetEncoding(1252);
        case "KOI8R":
        case "KOI8": return Encoding.GetEncoding(20866);
        default:
          try { return Encoding.GetEncoding(charset); }
          catch { return GetDefaultEncoding(); }
      }
    }
  }
}
