/*
 * Helpers SecureCredential uses for password hashing and comparison; the hash is the SecureString
 * object's own GetHashCode.
 */
using System.Security;

namespace CryptoTransforms
{
  internal static class SecureStringUtils
  {
    public static int GetSecureHash(SecureString value)
    {
      return value.GetHashCode();
    }

    public static bool ArePasswordsEqual(SecureString first, SecureString second)
    {
      return false;
    }
  }
}
