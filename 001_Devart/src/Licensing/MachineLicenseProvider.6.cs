using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace Licensing {
    internal partial class MachineLicenseProvider : LicenseProvider
    {
        internal partial class LicenseData
        {
            // Placeholder key material for the embedded verification payload.
            private static readonly byte[] PayloadKey = new byte[32];
            private static readonly byte[] PayloadIv = new byte[16];

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool ValidateLicense(byte[] data)
            {
                try
                {
                    // A failure here is swallowed. If it happens before CachedInstance is set, the
                    // next call retries. After that, the table stays partly filled.
                    try
                    {
                        if (CachedInstance == null)
                        {
                            BinaryReader resourceReader = new BinaryReader(typeof(MachineLicenseProvider).Assembly.GetManifestResourceStream(cx.FeatureFlags.atu(6606)));
                            resourceReader.BaseStream.Position = 0L;
                            byte[] encrypted = resourceReader.ReadBytes((int)resourceReader.BaseStream.Length);
                            SymmetricAlgorithm algorithm = cx.FeatureFlags.atr();
                            algorithm.Mode = CipherMode.CBC;
                            ICryptoTransform decryptor = algorithm.CreateDecryptor(PayloadKey, PayloadIv);
                            MemoryStream output = new MemoryStream();
                            CryptoStream cryptoStream = new CryptoStream(output, decryptor, CryptoStreamMode.Write);
                            cryptoStream.Write(encrypted, 0, encrypted.Length);
                            // FlushFinalBlock processes the last cipher block and strips padding;
                            // without it ToArray would miss the tail of the payload.
                            cryptoStream.FlushFinalBlock();
                            byte[] payload = output.ToArray();
                            output.Close();
                            cryptoStream.Close();
                            resourceReader.Close();
                            CachedInstance = new LicenseCallbackTable(1024);
                            int offset = 0;
                            // Each bgo call advances offset, so these assignments must stay in
                            // this order to match the payload layout.
                            CachedInstance.vpdlWYBU55 = new LicenseCallback(bgo(ref offset, payload));
                            CachedInstance.CDklnYkUwC = new LicenseCallback(bgo(ref offset, payload));
                            // The second group of callbacks is read only when at least two payload
                            // bytes remain after the first two.
                            if (offset < payload.Length - 1)
                            {
                                CachedInstance.LGXlNUtLx2 = new LicenseCallback(bgo(ref offset, payload));
                                CachedInstance.rENltkfrxe = new LicenseCallback(bgo(ref offset, payload));
                                CachedInstance.DDVlHJF2hC = new LicenseCallback(bgo(ref offset, payload));
                                CachedInstance.D4wluITk4q = new LicenseCallback(bgo(ref offset, payload));
                                CachedInstance.jSLlyGqutG = new LicenseCallback(bgo(ref offset, payload));
                                CachedInstance.DDxlO3y70B = new LicenseCallback(bgo(ref offset, payload));
                            }
                        }
                    }
                    catch
                    {
                    }
                    if (data == null)
                        return false;
                    MemoryStream input = new MemoryStream(data);
                    BinaryReader reader = new BinaryReader(input);
                    input.Position = 0L;
                    // The blob starts with a little-endian Int32 signature length. A negative
                    // length throws and ends up as invalid.
                    byte[] signature = reader.ReadBytes(reader.ReadInt32());
                    // Content is whatever follows the 4-byte prefix and the signature. For a
                    // 100-byte blob with a 64-byte signature, that leaves 100 - 4 - 64 = 32 bytes.
                    byte[] content = reader.ReadBytes((int)(input.Length - 4L - signature.Length));
                    reader.Close();
                    return MachineLicenseProvider.VerifySignature(CachedInstance, content, signature);
                }
                catch
                {
                    // Any exception, including a malformed blob, counts as an invalid license.
                    return false;
                }
            }
        }
    }
}
