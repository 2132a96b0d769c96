/*
 * Abstract SymmetricAlgorithm base whose CreateAes factory returns a new FipsAes.
 */
using System.Security.Cryptography;

namespace CryptoTransforms
{
    internal abstract class FipsSymmetricAlgorithm: SymmetricAlgorithm
    {
        public static FipsSymmetricAlgorithm CreateAes()
        {
            return new FipsAes();
        }
    }
}
