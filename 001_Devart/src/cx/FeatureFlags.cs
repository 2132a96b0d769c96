using System;
using System.Reflection;
using System.Security.Cryptography;

namespace cx
{
    /// <summary>
    /// The protector's runtime table. Its switches (att) and strings (atu, GetString) live in a table that is not in
    /// the repo and is not decoded: every switch reads as not set and every string is empty. The hash and cipher
    /// helpers do their plain work on the data given to them.
    /// </summary>
    internal static class FeatureFlags
    {
        internal static bool att(int index) => false;

        internal static string atu(int index) => string.Empty;

        internal static string GetString(int index) => string.Empty;

        /// <summary>The 16-byte digest the licence code hashes its data with.</summary>
        internal static byte[] ats(byte[] data)
        {
            using (MD5 md5 = MD5.Create())
                return md5.ComputeHash(data);
        }

        /// <summary>The symmetric cipher used with the 32-byte key and 16-byte IV of the licence code.</summary>
        internal static SymmetricAlgorithm atr() => Rijndael.Create();

        internal static SymmetricAlgorithm CreateAlgorithm() => atr();

        /// <summary>Where the assembly was loaded from (empty for an in-memory assembly).</summary>
        internal static string GetLocation(Assembly assembly) => assembly?.Location ?? string.Empty;
    }
}
