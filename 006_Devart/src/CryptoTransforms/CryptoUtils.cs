using System.Security.Cryptography;

namespace CryptoTransforms
{
  internal static class CryptoUtils
  {
    public static HashAlgorithm CreateMd5()
    {
      return MD5.Create();
    }
  }
}
