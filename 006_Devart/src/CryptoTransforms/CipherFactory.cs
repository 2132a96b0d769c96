/*
 * Chooses the symmetric cipher by the FIPS mode cached in FipsModeDetector: a mode of 1 selects
 * FipsAes, and 0, -1 or any other value selects RijndaelManaged. Both methods apply the same test,
 * so the instance and the reported type match.
 */
using System;
using System.Security.Cryptography;
using CryptoTransforms;

namespace CryptoTransforms
{
    internal class CipherFactory
    {
        public static SymmetricAlgorithm CreateSymmetricAlgorithm()
        {
            if (FipsModeDetector.GetFipsMode() == 1)
            {
                return new FipsAes();
            }

            return new RijndaelManaged();
        }

        public static Type GetAlgorithmType()
        {
            if (FipsModeDetector.GetFipsMode() == 1)
            {
                return typeof(FipsAes);
            }

            return typeof(RijndaelManaged);
        }
    }
}
