/*
 * Adapts a block cipher object to .NET's ICryptoTransform interface. A shared base class supplies
 * the block sizes, argument checks and final-block handling. Two subclasses check each call, pass
 * the byte range to one of two cipher methods and report the whole input count as written. A
 * separate class wraps a HashAlgorithm and reports its digest length in bytes.
 */
namespace CryptoTransforms
{
    using System;
    using System.Security.Cryptography;

    internal abstract class BlockTransformBase : ICryptoTransform
    {
        public BlockTransformBase(BlockCipher cipher)
        {
            this.cipher = cipher;
        }

        public bool CanReuseTransform
        {
            get { return true; }
        }

        /// <summary>
        /// The base version writes nothing and returns 0, so the base class by itself produces no
        /// output.
        /// </summary>
        public virtual int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
        {
            return 0;
        }

        /// <summary>
        /// The output array is as long as the input. A subclass's TransformBlock rejects counts
        /// that are not whole blocks, so a final chunk of 10 bytes with 16-byte blocks throws
        /// instead of being padded.
        /// </summary>
        public virtual byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
        {
            byte[] outputBuffer = new byte[inputCount];
            // An empty final block returns an empty array without calling TransformBlock, because
            // the validation would throw on a count of zero.
            if (inputCount == 0)
            {
                return outputBuffer;
            }
            this.TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, 0);
            return outputBuffer;
        }

        protected void ValidateArguments(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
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

            // The count must be a positive multiple of the block size. For example, with 16-byte
            // blocks a count of 32 passes, while 0 or 20 fails.
            if ((inputCount <= 0) || (inputCount % this.InputBlockSize != 0) || (inputCount > inputBuffer.Length))
            {
                throw new ArgumentException("Invalid input arguments");
            }

            // Written as a subtraction so the sum of offset and count is never computed. For
            // example, with a buffer length of 32, a count of 16 and an offset of 20, 16 < 20
            // throws.
            if (inputBuffer.Length - inputCount < inputOffset)
            {
                throw new ArgumentException("Input buffer doesn't contain enough data");
            }
        }

        public void Dispose()
        {
            // After Dispose the cipher reference is null, so the block-size properties and
            // transforms can no longer be used.
            this.cipher = null;
        }

        public bool CanTransformMultipleBlocks
        {
            get { return true; }
        }

        public int InputBlockSize
        {
            // Divides the cipher's BlockSize by 8, so a value of 128 gives 16 bytes per block.
            get { return (this.cipher.BlockSize / 8); }
        }

        public int OutputBlockSize
        {
            get { return (this.cipher.BlockSize / 8); }
        }

        protected BlockCipher cipher;
    }

    internal class EncryptingTransform : BlockTransformBase
    {
        public EncryptingTransform(BlockCipher cipher)
            : base(cipher)
        {
        }

        public override int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
        {
            this.ValidateArguments(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
            this.cipher.me8Oaapy1Z(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
            // Returns the full input count, since the output is the same length as the input.
            return inputCount;
        }
    }

    internal class DecryptingTransform : BlockTransformBase
    {
        public DecryptingTransform(BlockCipher cipher)
            : base(cipher)
        {
        }

        public override int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
        {
            this.ValidateArguments(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
            this.cipher.U6jOUBDIhO(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
            return inputCount;
        }
    }

    internal class HashAlgorithmWrapper : CipherState
    {
        public HashAlgorithmWrapper(HashAlgorithm hashAlgorithm)
        {
            this.hashAlgorithm = hashAlgorithm;
            this.initialized = false;
        }

        public void Initialize()
        {
            this.hashAlgorithm.Initialize();
            this.initialized = true;
        }

        /// <summary>
        /// If Initialize has not been called, the hash algorithm is reset before every hash. After
        /// Initialize, the flag stays true and later calls skip the reset.
        /// </summary>
        public byte[] ComputeHash(byte[] data)
        {
            if (!this.initialized)
            {
                this.hashAlgorithm.Initialize();
            }
            return this.hashAlgorithm.ComputeHash(data);
        }

        public int Size
        {
            // HashSize divided by 8, so a 256-bit digest gives 32 bytes.
            get { return this.hashAlgorithm.HashSize / 8; }
        }

        private HashAlgorithm hashAlgorithm;
        private bool initialized;
    }
}
