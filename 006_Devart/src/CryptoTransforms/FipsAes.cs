/*
 * Provides the AES cipher that CipherFactory and FipsSymmetricAlgorithm.CreateAes return when FIPS
 * mode is on. The constructor fixes a 256-bit key and a 128-bit block and generates a key at once.
 * The public CreateEncryptor and CreateDecryptor pass the current ModeValue and FeedbackSizeValue
 * to private core methods. Those methods fill in a missing key or IV, reject the feedback modes
 * and build an mVrxTStAI7CCiPPghAm transform, and the two directions differ only in its last
 * argument.
 */
using CryptoTransforms;

namespace CryptoTransforms
{
    internal sealed class FipsAes : FipsSymmetricAlgorithm
    {
        public FipsAes()
        {
            // The defaults are a 256-bit key and a 128-bit block, with the feedback size copied
            // from the block size; the legal ranges below run from 128 to 256 in steps of 64,
            // which allows 128, 192 or 256 bits.
            this.KeySizeValue = 256;
            this.BlockSizeValue = 128;
            this.FeedbackSizeValue = this.BlockSizeValue;
            this.LegalBlockSizesValue = new System.Security.Cryptography.KeySizes[]
            {
                new System.Security.Cryptography.KeySizes(128, 256, 64)
            };
            this.LegalKeySizesValue = new System.Security.Cryptography.KeySizes[]
            {
                new System.Security.Cryptography.KeySizes(128, 256, 64)
            };
            // Generating the key here means KeyValue is set before first use; with the 256-bit
            // default, t3iJExb8vs is called with 256 / 8 = 32.
            this.GenerateKey();
        }

        public override void GenerateIV()
        {
            // The argument is the block size divided by 8, which is 128 / 8 = 16 for the default
            // block.
            this.IVValue = BigEndianConverter.t3iJExb8vs(this.BlockSizeValue / 8);
        }

        public override void GenerateKey()
        {
            this.KeyValue = BigEndianConverter.t3iJExb8vs(this.KeySizeValue / 8);
        }

        /// <summary>
        /// A null key is replaced by a fresh one sized from KeySizeValue rather than by the
        /// existing KeyValue, so passing null does not reuse the object's key.
        /// </summary>
        private System.Security.Cryptography.ICryptoTransform CreateDecryptorCore(byte[] key, System.Security.Cryptography.CipherMode mode, byte[] iv, int feedbackSize)
        {
            if (key == null)
            {
                key = BigEndianConverter.t3iJExb8vs(this.KeySizeValue / 8);
            }

            // OFB and CFB both raise CryptographicException before any transform is built; only
            // the other modes, such as ECB and CBC, reach the constructor.
            if (mode == System.Security.Cryptography.CipherMode.OFB || mode == System.Security.Cryptography.CipherMode.CFB)
            {
                throw new System.Security.Cryptography.CryptographicException("Output feedback mode (OFB) is not supported by this implementation.");
            }

            // ECB takes no IV, so a null IV stays null in that mode; every other accepted mode
            // gets a fresh IV sized BlockSizeValue / 8.
            if (mode != System.Security.Cryptography.CipherMode.ECB && iv == null)
            {
                iv = BigEndianConverter.t3iJExb8vs(this.BlockSizeValue / 8);
            }

            // The final argument, cast from 1 here and from 0 in CreateEncryptorCore, is the only
            // difference between the decrypting and the encrypting transform.
            return new mVrxTStAI7CCiPPghAm(
            key, mode, iv, this.BlockSizeValue, feedbackSize, this.PaddingValue,
            (cuqCt9mzNoBEtu4ZhtR)1);
        }

        private System.Security.Cryptography.ICryptoTransform CreateEncryptorCore(byte[] key, System.Security.Cryptography.CipherMode mode, byte[] iv, int feedbackSize)
        {
            if (key == null)
            {
                key = BigEndianConverter.t3iJExb8vs(this.KeySizeValue / 8);
            }

            if (mode == System.Security.Cryptography.CipherMode.OFB || mode == System.Security.Cryptography.CipherMode.CFB)
            {
                throw new System.Security.Cryptography.CryptographicException("Output feedback mode (OFB) is not supported by this implementation.");
            }

            if (mode != System.Security.Cryptography.CipherMode.ECB && iv == null)
            {
                iv = BigEndianConverter.t3iJExb8vs(this.BlockSizeValue / 8);
            }

            return new mVrxTStAI7CCiPPghAm(
            key, mode, iv, this.BlockSizeValue, feedbackSize, this.PaddingValue,
            (cuqCt9mzNoBEtu4ZhtR)0);
        }

        /// <summary>
        /// Uses the mode and feedback size currently set on the object, so Mode must be set before
        /// this call for it to take effect.
        /// </summary>
        public override System.Security.Cryptography.ICryptoTransform CreateDecryptor(byte[] rgbKey, byte[] rgbIV)
        {
            return this.CreateDecryptorCore(rgbKey, this.ModeValue, rgbIV, this.FeedbackSizeValue);
        }

        public override System.Security.Cryptography.ICryptoTransform CreateEncryptor(byte[] rgbKey, byte[] rgbIV)
        {
            return this.CreateEncryptorCore(rgbKey, this.ModeValue, rgbIV, this.FeedbackSizeValue);
        }
    }
}
