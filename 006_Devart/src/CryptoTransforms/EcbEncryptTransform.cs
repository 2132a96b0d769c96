/*
 * Checks the buffers, then encrypts the whole validated span in one call to Algorithm.EncryptECB
 * and reports all inputCount bytes as written to the output.
 */
namespace CryptoTransforms
{
	internal sealed class EcbEncryptTransform : BlockTransformBase2
	{
		public EcbEncryptTransform(BlockCipherBase algorithm) : base(algorithm)
		{
		}

		public override int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
		{
			ValidateBuffers(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
			Algorithm.EncryptECB(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
			return inputCount;
		}
	}
}
