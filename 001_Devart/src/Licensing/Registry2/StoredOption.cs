using System.Globalization;
using System.Text;

namespace Licensing.Registry2
{
    /// <summary>
    /// A text value as the licence store keeps it in the registry: UTF-16 text through the store's cipher.
    /// </summary>
    internal static class StoredOption
    {
        private static readonly LegacyFormatter defaultFormatter = new LegacyFormatter(new byte[8], new byte[8]);

        public static string Parse(byte[] data, object entropy, LegacyFormatter formatter)
        {
            try
            {
                return Encoding.Unicode.GetString((formatter ?? defaultFormatter).Decrypt(data));
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                return null;
            }
        }

        public static byte[] Format(string value, object entropy, bool machineScope, CompareOptions options, LegacyFormatter formatter)
        {
            return (formatter ?? defaultFormatter).Encrypt(Encoding.Unicode.GetBytes(value ?? string.Empty));
        }
    }
}
