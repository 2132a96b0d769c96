using System.IO;
using System.Security.Cryptography;

namespace Licensing.Registry2
{
    /// <summary>
    /// The cipher (64-bit block, 8-byte key and IV) of the values the licence store keeps in the registry. RC2, as it
    /// takes any key: the store gives an all-zero key, which DES refuses as weak.
    /// </summary>
    internal class LegacyFormatter
    {
        private readonly byte[] key;
        private readonly byte[] iv;

        public LegacyFormatter(byte[] key, byte[] iv)
        {
            this.key = key;
            this.iv = iv;
        }

        public byte[] Encrypt(byte[] data) => Transform(data, true);

        public byte[] Decrypt(byte[] data) => Transform(data, false);

        private byte[] Transform(byte[] data, bool encrypt)
        {
            using (RC2 cipher = RC2.Create())
            using (ICryptoTransform transform = encrypt ? cipher.CreateEncryptor(key, iv) : cipher.CreateDecryptor(key, iv))
            using (var output = new MemoryStream())
            {
                using (var stream = new CryptoStream(output, transform, CryptoStreamMode.Write))
                    stream.Write(data, 0, data.Length);
                return output.ToArray();
            }
        }
    }
}
