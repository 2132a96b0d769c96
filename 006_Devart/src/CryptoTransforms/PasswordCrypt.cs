using System;
using System.Runtime.InteropServices;

namespace CryptoTransforms
{
  /// <summary>
  /// crypt(3) for the server's old "crypt" password method (authentication type 4), through the
  /// system C library's crypt.
  /// </summary>
  internal static class PasswordCrypt
  {
    [DllImport("libcrypt.so.1", EntryPoint = "crypt")]
    private static extern IntPtr NativeCrypt(string key, string salt);

    public static string Crypt(string salt, string password)
    {
      try
      {
        IntPtr result = NativeCrypt(password, salt);
        if (result == IntPtr.Zero)
          throw new Devart.Data.PostgreSql.PgSqlException(ErrorMessages.GetString("Auth_Method_NotSupported"));
        return Marshal.PtrToStringAnsi(result);
      }
      catch (DllNotFoundException)
      {
        throw new Devart.Data.PostgreSql.PgSqlException(ErrorMessages.GetString("Auth_Method_NotSupported"));
      }
      catch (EntryPointNotFoundException)
      {
        throw new Devart.Data.PostgreSql.PgSqlException(ErrorMessages.GetString("Auth_Method_NotSupported"));
      }
    }
  }
}
