/*
 * Formats bytes as uppercase two-digit hex and adds a space after every fourth byte, so bytes 01
 * 02 03 04 05 become "01020304 05".
 */
namespace Devart.Security.Ssh
{
  using System.Text;

  class DebugUtil
  {
    public static string DumpByteArray(byte[] data)
    {
      return DumpByteArray(data, 0, data.Length);
    }

    public static string DumpByteArray(byte[] data, int offset, int length)
    {
      StringBuilder sb = new StringBuilder();

      for (int i = 0; i < length; i++)
      {
        sb.Append(data[offset + i].ToString("X2"));
        if (i % 4 == 3)
        {
          sb.Append(' ');
        }
      }
      return sb.ToString();
    }
  }
}
