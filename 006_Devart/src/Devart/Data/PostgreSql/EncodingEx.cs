/*
 * Forwards to System.Text.Encoding to get the default encoding and to look up an encoding by code
 * page.
 */
using System.Text;

namespace Devart.Data.PostgreSql
{
	internal static class EncodingEx
	{
		public static Encoding Default
		{
			get
			{
				return Encoding.Default;
			}
		}

		public static Encoding GetEncoding(int codePage)
		{
			return Encoding.GetEncoding(codePage);
		}
	}
}
