/*
 * Turns a block cipher into a counter-mode stream transform. AesCtrWripper forces the wrapped
 * algorithm to ECB without padding and forwards its properties to it. It hands out
 * AesCtrWripperCryptoTransform objects for both directions, since XOR with the same keystream both
 * encrypts and decrypts. Each transform encrypts the current counter block, queues the result as
 * keystream, XORs input bytes against it one at a time, and increments the counter in place. The
 * counter array given to the wrapper is the same array that every transform it creates reads and
 * advances, so all transforms from one wrapper share one counter position.
 */
namespace Devart.Cryptography
{
    using System;
    using System.Collections.Generic;
    using System.Security.Cryptography;

    internal class AesCtrWripper : SymmetricAlgorithm
    {
        private readonly byte[] counter;
        private readonly SymmetricAlgorithm symAlg;

        /// <summary>
        /// The counter must be exactly one cipher block long, for example 16 bytes for a 128-bit
        /// block; any other length throws before the wrapped algorithm is changed.
        /// </summary>
        public AesCtrWripper(SymmetricAlgorithm symAlg, byte[] counter)
        {         
            if (symAlg.BlockSize / 8 != counter.Length)
            {
                throw new ArgumentException(
                    $"Invalid counter size '{counter.Length}'. Must be same as block size '{symAlg.BlockSize / 8}'.");
            }

            this.symAlg = symAlg;
            // ECB with no padding makes each counter block encrypt to exactly one block of
            // keystream. Mode and Padding forward to symAlg, so setting them later on the wrapper
            // changes this.
            this.symAlg.Mode = CipherMode.ECB;
            this.symAlg.Padding = PaddingMode.None;
            this.counter = counter;
        }

        public override byte[] Key
        {
            get { return symAlg.Key; }
            set { symAlg.Key = value; }
        }

        public override byte[] IV
        {
            get { return symAlg.IV; }
            set { symAlg.IV = value; }
        }

        public override CipherMode Mode
        {
            get { return symAlg.Mode; }
            set { symAlg.Mode = value; }
        }

        public override PaddingMode Padding
        {
            get { return symAlg.Padding; }
            set { symAlg.Padding = value; }
        }

        public override int KeySize
        {
            get { return symAlg.KeySize; }
            set { symAlg.KeySize = value; }
        }

        public override int BlockSize
        {
            get { return symAlg.BlockSize; }
            set { symAlg.BlockSize = value; }
        }


        public override KeySizes[] LegalKeySizes
        {
            get
            {
                return symAlg.LegalKeySizes;
            }
        }

        public override KeySizes[] LegalBlockSizes
        {
            get
            {
                return symAlg.LegalBlockSizes;
            }
        }

        public override int FeedbackSize
        {
            get { return symAlg.FeedbackSize; }
            set { symAlg.FeedbackSize = value; }
        }

        /// <summary>
        /// The rgbIV argument is ignored and the stored counter takes its place. The key comes from
        /// the rgbKey argument, not from the Key property.
        /// </summary>
        public override ICryptoTransform CreateEncryptor(byte[] rgbKey, byte[] rgbIV)
        {
            return new AesCtrWripperCryptoTransform(symAlg, rgbKey, counter);
        }

        public override ICryptoTransform CreateDecryptor(byte[] rgbKey, byte[] rgbIV)
        {
            return new AesCtrWripperCryptoTransform(symAlg, rgbKey, counter);
        }

        public override void GenerateKey()
        {
            symAlg.GenerateKey();
        }

        public override void GenerateIV()
        {
            symAlg.GenerateIV();
        }
    }

    internal class AesCtrWripperCryptoTransform : ICryptoTransform
    {
        private readonly byte[] counter;
        private readonly ICryptoTransform encryptor;
        /// <summary>
        /// Holds keystream bytes not yet used, so a call whose length is not a multiple of the
        /// block size leaves the remaining bytes for the next call.
        /// </summary>
        private readonly Queue<byte> xorMask = new Queue<byte>();
        private readonly SymmetricAlgorithm symAlg;

        public AesCtrWripperCryptoTransform(SymmetricAlgorithm symmetricAlgorithm, byte[] key, byte[] counter)
        {
            if (symmetricAlgorithm == null)
            {
                throw new ArgumentNullException("symmetricAlgorithm");
            }
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }
            if (counter == null)
            {
                throw new ArgumentNullException("counter");
            }
            if (symmetricAlgorithm.BlockSize / 8 != counter.Length)
            {
                throw new ArgumentException(
                    $"Invalid counter size '{counter.Length}'. Must be same as block size '{symmetricAlgorithm.BlockSize / 8}'.");
            }
            symAlg = symmetricAlgorithm;
            this.counter = counter;

            // The inner encryptor gets a block-length IV of zeros, so the only input that changes
            // from block to block is the counter.
            byte[] zeroedIV = new byte[symAlg.BlockSize / 8];
            encryptor = symAlg.CreateEncryptor(key, zeroedIV);
        }

        public int InputBlockSize
        {
            get
            {
                return symAlg.BlockSize / 8;
            }
        }

        public int OutputBlockSize
        {
            get
            {
                return symAlg.BlockSize / 8;
            }
        }

        public bool CanTransformMultipleBlocks
        {
            get
            {
                return true;
            }
        }

        public bool CanReuseTransform
        {
            get
            {
                // A transform cannot be reused because the counter and the queued mask advance
                // with every byte processed.
                return false;
            }
        }

        /// <summary>
        /// Accepts any byte count. With a 16-byte block and 20 input bytes, two counter blocks are
        /// encrypted, 20 mask bytes are used, and 12 stay queued for the next call.
        /// </summary>
        public int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
        {
            for (int i = 0; i < inputCount; i++)
            {
                if (xorMask.Count == 0)
                {
                    EncryptCounter();
                }
                byte maskByte = xorMask.Dequeue();
                outputBuffer[outputOffset + i] = (byte)(inputBuffer[inputOffset + i] ^ maskByte);
            }

            return inputCount;
        }

        /// <summary>
        /// Applies the same XOR into a fresh array of inputCount bytes; any queued mask bytes are
        /// left in the queue.
        /// </summary>
        public byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
        {
            byte[] result = new byte[inputCount];
            TransformBlock(inputBuffer, inputOffset, inputCount, result, 0);

            return result;
        }


        /// <summary>
        /// The counter is encrypted before it is incremented, so the first keystream block comes
        /// from the counter value exactly as supplied.
        /// </summary>
        private void EncryptCounter()
        {
            byte[] encryptedCounter = new byte[symAlg.BlockSize / 8];
            encryptor.TransformBlock(counter, 0, counter.Length, encryptedCounter, 0);
            IncrementCounter();

            foreach (var b in encryptedCounter)
            {
                xorMask.Enqueue(b);
            }
        }

        /// <summary>
        /// Big-endian increment with carry: a counter ending in 00 FF becomes one ending in 01 00,
        /// and a counter of all FF bytes wraps to all zeros.
        /// </summary>
        private void IncrementCounter()
        {
            for (int i = counter.Length - 1; i >= 0; i--)
            {
                unchecked
                {
                    if (++counter[i] != 0)
                    {
                        break;
                    }
                }
            }
        }

        public void Dispose()
        {
        }
    }
}
