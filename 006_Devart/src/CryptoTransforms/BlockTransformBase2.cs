/*
 * Adapts a block cipher object to ICryptoTransform. Each subclass overrides TransformBlock to run
 * ValidateBuffers and then hand the whole span to one method of Algorithm, returning inputCount.
 * TransformFinalBlock allocates an output the same size as its input and routes it through
 * TransformBlock, so no padding is added or removed.
 */
using System;
using System.Security.Cryptography;

namespace CryptoTransforms
{
	internal abstract class BlockTransformBase2 : ICryptoTransform, IDisposable
	{
		protected BlockCipherBase Algorithm;

		public BlockTransformBase2(BlockCipherBase algorithm)
		{
			Algorithm = algorithm;
		}

		public virtual int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
		{
			return 0;
		}

		public virtual byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
		{
			// Output length equals inputCount; in the shown subclasses, a final count that is not
			// a whole number of blocks throws in ValidateBuffers.
			byte[] output = new byte[inputCount];
			if (inputCount == 0)
				return output;
			TransformBlock(inputBuffer, inputOffset, inputCount, output, 0);
			return output;
		}

		protected void ValidateBuffers(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
		{
			if (inputBuffer == null)
			{
				throw new ArgumentNullException("inputBuffer");
			}
			if (outputBuffer == null)
			{
				throw new ArgumentNullException("outputBuffer");
			}
			if (inputOffset < 0)
			{
				throw new ArgumentOutOfRangeException("Negative offset is invalid");
			}
			// Count must be a positive multiple of the block size: with 16-byte blocks, 32 passes
			// and 20 throws.
			if (inputCount <= 0 || inputCount % InputBlockSize != 0 || inputCount > inputBuffer.Length)
			{
				throw new ArgumentException("Invalid input arguments");
			}
			// Example: length 48, count 32 and offset 20 give 16 < 20, so it throws.
			if (inputBuffer.Length - inputCount < inputOffset)
			{
				throw new ArgumentException("Input buffer doesn't contain enough data");
			}
		}

		public void Dispose()
		{
			Algorithm = null;
		}

		public bool CanReuseTransform
		{
			get
			{
				return true;
			}
		}

		public bool CanTransformMultipleBlocks
		{
			get
			{
				return true;
			}
		}

		public int InputBlockSize
		{
			get
			{
				// BlockSize is taken as bits, so 128 yields 16-byte blocks.
				return Algorithm.BlockSize / 8;
			}
		}

		public int OutputBlockSize
		{
			get
			{
				return Algorithm.BlockSize / 8;
			}
		}
	}
}
