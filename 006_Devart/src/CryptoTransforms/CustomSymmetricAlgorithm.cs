/*
 * Hides SymmetricAlgorithm.Create so that calling Create on this type returns a new BlockCipher.
 */
using System.Security.Cryptography;

namespace CryptoTransforms
{
	internal abstract class CustomSymmetricAlgorithm : SymmetricAlgorithm
	{
		public static new CustomSymmetricAlgorithm Create()
		{
			return new BlockCipher();
		}

		protected CustomSymmetricAlgorithm()
		{
		}
	}
}
