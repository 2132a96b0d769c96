namespace CryptoTransforms
{
  /// <summary>Where a certificate or key comes from, as its URI form says.</summary>
  internal enum CertificateSourceKind
  {
    None = 0,
    File,
    BinaryFile,
    Text,
    Binary,
    Memory,
    Embedded,
    Resource,
    Store,
    Storage,
    Invalid
  }
}
