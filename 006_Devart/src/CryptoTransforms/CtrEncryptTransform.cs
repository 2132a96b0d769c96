/*
 * Checks the buffers, then encrypts the whole validated span in one call to Algorithm.EncryptCTR
 * and reports all inputCount bytes as written to the output.
 */
namespace CryptoTransforms
{
	internal sealed class CtrEncryptTransform : BlockTransformBase2
	{
		public CtrEncryptTransform(BlockCipherBase algorithm) : base(algorithm)
		{
		}

		public override int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
		{
			ValidateBuffers(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
			Algorithm.EncryptCTR(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
			return inputCount;
		}
	}
}
