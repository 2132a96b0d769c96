using CryptoTransforms;

namespace Devart.Security.Ssh
{
  /// <summary>
  /// Numbers the SSH symmetric ciphers. The values skip numbers, so iterate with Enum.GetValues
  /// rather than over a numeric range.
  /// </summary>
  internal enum CipherAlgorithm
  {
    TripleDES = 3,
    Blowfish = 6,
    AES128 = 10,
    AES128Ctr = 11,
    AES192 = 12,
    AES192Ctr = 13,
    AES256 = 14,
    AES256Ctr = 15,
  }
}
