/*
 * Derives a key of any requested length from a password and salt by repeated SHA-512 hashing
 * combined with a Blowfish-based hash. DeriveKey hashes the password once, then builds the key in
 * 32-byte blocks. Each block chains `rounds` calls of HashRound and XORs every result into a
 * 32-byte accumulator. HashRound hashes its input with SHA-512 and passes that digest, with the
 * password digest, to BlowfishHash. BlowfishHash keys a fresh BlowfishEngine and encrypts a fixed
 * constant with it.
 */
namespace CryptoTransforms
{
    using System;
    using System.Security.Cryptography;
    using System.Text;

    internal class KeyDeriver
    {
        /// <summary>
        /// Fixed 32-byte plaintext (four 8-byte cipher blocks) that BlowfishHash encrypts; its
        /// length sets the size of every round result, which matches the 32-byte accumulator in
        /// DeriveKey.
        /// </summary>
        private readonly byte[] magicText = new byte[]
        {
            0x63, 0x79, 0x78, 0x4F, 0x6D, 0x6F, 0x72, 0x68, 0x63, 0x69, 0x74, 0x61, 0x77, 0x6F, 0x6C, 0x42,
            0x68, 0x73, 0x69, 0x66, 0x74, 0x61, 0x77, 0x53, 0x61, 0x6E, 0x79, 0x44, 0x65, 0x74, 0x69, 0x6D
        };

        public KeyDeriver()
        {
        }

        /// <summary>
        /// The password string is taken as UTF-8 bytes, so the same text always yields the same key
        /// for equal salt, rounds and length.
        /// </summary>
        public byte[] DeriveKeyFromPassword(string password, byte[] salt, int rounds, int keyLength)
        {
            return this.DeriveKey(Encoding.UTF8.GetBytes(password), salt, rounds, keyLength);
        }

        /// <summary>
        /// With keyLength 0, stride is 0, no block is computed and an empty array is returned; with
        /// rounds 0 each accumulator stays zero, so the key is all zero bytes.
        /// </summary>
        public byte[] DeriveKey(byte[] password, byte[] salt, int rounds, int keyLength)
        {
            byte[] key = new byte[keyLength];
            byte[] output = new byte[32];
            byte[] block, passwordHash;
            int stride;

            using (SHA512 sha = SHA512.Create())
            {
                passwordHash = sha.ComputeHash(password);
            }

            // Number of 32-byte blocks, rounded up: keyLength 48 gives (48 + 31) / 32 = 2.
            stride = (keyLength + 31) / 32;

            for (int blockIndex = 0; blockIndex < stride; blockIndex++)
            {
                Array.Clear(output, 0, 32);
                // Every block restarts its chain from the caller's salt, so blocks differ only
                // through the counter fed in on round 0.
                block = salt;
                for (int round = 0; round < rounds; round++)
                {
                    // Only the first round appends the 1-based block counter to the salt; later
                    // rounds hash just the previous round's 32-byte result.
                    if (round == 0)
                    {
                        block = this.HashRound(passwordHash, block, blockIndex + 1);
                    }
                    else
                    {
                        block = this.HashRound(passwordHash, block, 0);
                    }
                    // Folds each round's result into the accumulator, so the block depends on
                    // every round, not only the last.
                    BigEndianConverter.XorBytes(block, 0, block.Length, output, 0);
                }
                // Spreads the block across the key with a step of stride instead of writing it
                // contiguously: for keyLength 48 and stride 2, block 0 fills key[0], key[2] …
                // key[46] from output[0..23], and block 1 fills the odd positions; output bytes
                // past keyLength / stride go unused.
                for (int target = blockIndex, source = 0; target < keyLength; target += stride, source++)
                {
                    key[target] = output[source];
                }
            }
            return key;
        }

        /// <summary>
        /// A positive counter makes the digest SHA-512(data followed by the counter as 4 big-endian
        /// bytes); a counter of 0 makes it SHA-512(data) alone.
        /// </summary>
        private byte[] HashRound(byte[] passwordHash, byte[] data, int counter)
        {
            byte[] counterBytes = new byte[4];
            byte[] dataHash;
            using (SHA512 sha = SHA512.Create())
            {
                if (counter > 0)
                {
                    // TransformBlock feeds data into the running hash without finishing it, so the
                    // counter bytes passed to TransformFinalBlock are hashed after it, and Hash
                    // then holds the 64-byte digest.
                    sha.TransformBlock(data, 0, data.Length, data, 0);
                    BigEndianConverter.UInt32ToBigEndianBytes((uint)counter, counterBytes, 0);
                    sha.TransformFinalBlock(counterBytes, 0, counterBytes.Length);
                    dataHash = sha.Hash;
                }
                else
                {
                    dataHash = sha.ComputeHash(data);
                }
            }
            return this.BlowfishHash(passwordHash, dataHash);
        }

        /// <summary>
        /// Both inputs are 64-byte SHA-512 digests, which satisfies ExpandKey's rule that a salt
        /// length be a non-zero multiple of 4.
        /// </summary>
        private byte[] BlowfishHash(byte[] passwordHash, byte[] saltHash)
        {
            BlowfishEngine engine = new BlowfishEngine();
            // The encryptor is made first but used only after all 129 key expansions (one salted,
            // then 64 pairs) have changed the engine's tables.
            ICryptoTransform encryptor = engine.CreateEncryptor();
            engine.ExpandKey(passwordHash, saltHash);
            for (int round = 0; round < 64; round++)
            {
                engine.ExpandKey(saltHash);
                engine.ExpandKey(passwordHash);
            }
            byte[] result = new byte[this.magicText.Length];
            Buffer.BlockCopy(this.magicText, 0, result, 0, this.magicText.Length);
            // Each pass encrypts the 32 bytes in place as four independent ECB blocks; 64 passes
            // give the final round result.
            for (int round = 0; round < 64; round++)
            {
                encryptor.TransformBlock(result, 0, result.Length, result, 0);
            }
            return result;
        }

        private sealed class BlowfishEngine : BlockCipherBase
        {
            /// <summary>
            /// ECB without padding lets a 32-byte buffer be encrypted as exactly four blocks;
            /// ExpandKey changes PArray and the SBox tables in place, so it relies on the state set
            /// up here.
            /// </summary>
            public BlowfishEngine() : base()
            {
                this.ModeValue = CipherMode.ECB;
                this.SkipPadding = true;
                this.InitializeState();
            }

            /// <summary>
            /// Mixes key and optional salt into the current tables rather than resetting them, so
            /// repeated calls accumulate; an empty key fails at key[0] before any modulo is taken.
            /// </summary>
            public void ExpandKey(byte[] key, byte[] salt = null)
            {
                bool hasSalt = salt != null;
                if (hasSalt)
                {
                    // Salt is read as whole 4-byte words, so its length must be a non-zero
                    // multiple of 4.
                    if (salt.Length == 0 || salt.Length % 4 != 0)
                    {
                        throw new CryptographicException("Invalid salt for Initialization Vector.");
                    }
                }
                int index, position, saltPosition = 0;
                int keyLength = key.Length;
                uint word;
                uint[] saltWords = null;
                byte[] wordBytes = new byte[4];
                int saltWordCount = 0;

                position = 0;
                for (index = 0; index < 18; index++)
                {
                    // Reads 4 key bytes big-endian, wrapping at the key's end: a 64-byte key
                    // covers 16 words and the last 2 of the 18 reuse bytes 0–7.
                    word = ((uint)key[position] << 24) | ((uint)key[(position + 1) % keyLength] << 16) |
                        ((uint)key[(position + 2) % keyLength] << 8) | (uint)key[(position + 3) % keyLength];
                    this.PArray[index] = this.PArray[index] ^ word;
                    position = (position + 4) % keyLength;
                }
                if (hasSalt)
                {
                    saltWordCount = salt.Length / 4;
                    saltWords = new uint[saltWordCount];
                    for (index = 0; index < saltWordCount; index++)
                    {
                        // Builds each salt word big-endian; the shifted bytes never overlap, so +
                        // gives the same value as OR.
                        saltWords[index] = ((uint)salt[index * 4] << 24) + ((uint)salt[index * 4 + 1] << 16) +
                            ((uint)salt[index * 4 + 2] << 8) + salt[index * 4 + 3];
                    }
                }

                // The block starts at zero and carries over between encryptions, so every new P or
                // S-box entry depends on all earlier ones (9 + 4 × 128 = 521 encryptions in all).
                byte[] block = new byte[8];
                for (index = 0; index < 18; index += 2)
                {
                    if (hasSalt)
                    {
                        BigEndianConverter.UInt32ToBytes(saltWords[index % saltWordCount], wordBytes, 0);
                        BigEndianConverter.XorBytes(wordBytes, 0, 4, block, 0);
                        BigEndianConverter.UInt32ToBytes(saltWords[(index + 1) % saltWordCount], wordBytes, 0);
                        BigEndianConverter.XorBytes(wordBytes, 0, 4, block, 4);
                        // Keeps saltPosition equal to index here, so after the P-array it is 18
                        // and the S-box loops continue the salt stream from there; with 16 salt
                        // words, SBox0 starts at word 18 % 16 = 2.
                        saltPosition += 2;
                    }
                    this.EncryptBlock(block, 0, block, 0);
                    this.PArray[index] = BigEndianConverter.BytesToUInt32(block, 0);
                    this.PArray[index + 1] = BigEndianConverter.BytesToUInt32(block, 4);
                }
                for (position = 0; position < 256; position += 2)
                {
                    if (hasSalt)
                    {
                        BigEndianConverter.UInt32ToBytes(saltWords[saltPosition % saltWordCount], wordBytes, 0);
                        BigEndianConverter.XorBytes(wordBytes, 0, 4, block, 0);
                        BigEndianConverter.UInt32ToBytes(saltWords[(saltPosition + 1) % saltWordCount], wordBytes, 0);
                        BigEndianConverter.XorBytes(wordBytes, 0, 4, block, 4);
                        saltPosition += 2;
                    }
                    this.EncryptBlock(block, 0, block, 0);
                    this.SBox0[position] = BigEndianConverter.BytesToUInt32(block, 0);
                    this.SBox0[position + 1] = BigEndianConverter.BytesToUInt32(block, 4);
                }
                for (position = 0; position < 256; position += 2)
                {
                    if (hasSalt)
                    {
                        BigEndianConverter.UInt32ToBytes(saltWords[saltPosition % saltWordCount], wordBytes, 0);
                        BigEndianConverter.XorBytes(wordBytes, 0, 4, block, 0);
                        BigEndianConverter.UInt32ToBytes(saltWords[(saltPosition + 1) % saltWordCount], wordBytes, 0);
                        BigEndianConverter.XorBytes(wordBytes, 0, 4, block, 4);
                        saltPosition += 2;
                    }
                    this.EncryptBlock(block, 0, block, 0);
                    this.SBox1[position] = BigEndianConverter.BytesToUInt32(block, 0);
                    this.SBox1[position + 1] = BigEndianConverter.BytesToUInt32(block, 4);
                }
                for (position = 0; position < 256; position += 2)
                {
                    if (hasSalt)
                    {
                        BigEndianConverter.UInt32ToBytes(saltWords[saltPosition % saltWordCount], wordBytes, 0);
                        BigEndianConverter.XorBytes(wordBytes, 0, 4, block, 0);
                        BigEndianConverter.UInt32ToBytes(saltWords[(saltPosition + 1) % saltWordCount], wordBytes, 0);
                        BigEndianConverter.XorBytes(wordBytes, 0, 4, block, 4);
                        saltPosition += 2;
                    }
                    this.EncryptBlock(block, 0, block, 0);
                    this.SBox2[position] = BigEndianConverter.BytesToUInt32(block, 0);
                    this.SBox2[position + 1] = BigEndianConverter.BytesToUInt32(block, 4);
                }
                for (position = 0; position < 256; position += 2)
                {
                    if (hasSalt)
                    {
                        BigEndianConverter.UInt32ToBytes(saltWords[saltPosition % saltWordCount], wordBytes, 0);
                        BigEndianConverter.XorBytes(wordBytes, 0, 4, block, 0);
                        BigEndianConverter.UInt32ToBytes(saltWords[(saltPosition + 1) % saltWordCount], wordBytes, 0);
                        BigEndianConverter.XorBytes(wordBytes, 0, 4, block, 4);
                        saltPosition += 2;
                    }
                    this.EncryptBlock(block, 0, block, 0);
                    this.SBox3[position] = BigEndianConverter.BytesToUInt32(block, 0);
                    this.SBox3[position + 1] = BigEndianConverter.BytesToUInt32(block, 4);
                }
            }

            /// <summary>
            /// Processes count / 8 whole blocks; any trailing bytes under 8 are neither read nor
            /// written.
            /// </summary>
            public override void EncryptECB(byte[] input, int inputOffset, int count, byte[] output, int outputOffset)
            {
                int blocks = count/8;
                while (blocks-- > 0)
                {
                    this.EncryptBlock(input, inputOffset, output, outputOffset);
                    inputOffset += 8;
                    outputOffset += 8;
                }
            }

            /// <summary>
            /// Mirrors EncryptECB with DecryptBlock, and also drops any trailing partial block.
            /// </summary>
            public override void DecryptECB(byte[] input, int inputOffset, int count, byte[] output, int outputOffset)
            {
                int blocks = count/8;
                while (blocks-- > 0)
                {
                    this.DecryptBlock(input, inputOffset, output, outputOffset);
                    inputOffset += 8;
                    outputOffset += 8;
                }
            }
        }
    }
}
