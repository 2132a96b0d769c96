/*
 * Checks the buffers, then decrypts the whole validated span in one call to Algorithm.DecryptCBC
 * and reports all inputCount bytes as written to the output.
 */
namespace CryptoTransforms
{
	internal sealed class CbcDecryptTransform : BlockTransformBase2
	{
		public CbcDecryptTransform(BlockCipherBase algorithm) : base(algorithm)
		{
		}

		public override int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
		{
			ValidateBuffers(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
			Algorithm.DecryptCBC(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
			return inputCount;
		}
	}
}
