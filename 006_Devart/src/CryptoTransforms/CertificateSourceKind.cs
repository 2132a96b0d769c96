namespace CryptoTransforms
{
  internal enum CertificateSourceKind
  {
  }
}
