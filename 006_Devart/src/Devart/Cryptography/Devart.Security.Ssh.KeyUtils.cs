/*
 * Derives a key of outSize bytes from a password and salt using a Blowfish-based cost function.
 * HashPassword hashes the password once with SHA-512. For each 32-byte output block it then runs
 * iterations rounds of ComputeBlock and XORs every round's result into the block. ComputeBlock
 * hashes its salt argument, which is the original salt plus the block number on the first round
 * and the previous round's output afterwards. It passes that hash to CoreHash, which keys a fresh
 * Eksblowfish through repeated ExpandKey calls and encrypts the CText constant 64 times. The
 * output bytes of the blocks are interleaved rather than concatenated.
 */
namespace Devart.Cryptography
{
  using System;
  using System.Text;
  using System.IO;
  using System.Security.Cryptography;
  using Devart.Common;

  internal class BCrypt
  {
    private const int BlockSize = 32;

    /// <summary>
    /// Constant block that CoreHash encrypts; its 32-byte length sets the size of every CoreHash
    /// result and matches BlockSize.
    /// </summary>
    private readonly byte[] CText =
    {
        99,
        121, 
        120, 
        79,
        109, 
        111, 
        114, 
        104,
        99, 
        105, 
        116, 
        97,
        119, 
        111, 
        108, 
        66,
        104, 
        115, 
        105, 
        102,
        116, 
        97, 
        119, 
        83,
        97, 
        110, 
        121, 
        68,
        101, 
        116, 
        105, 
        109 
    };

    public BCrypt()
    {
    }




    public byte[] HashPassword(string password, byte[] salt, int iterations, int outSize)
    {
      return HashPassword(Encoding.UTF8.GetBytes(password), salt, iterations, outSize);
    }

    /// <summary>
    /// outSize sets both the output length and the number of blocks computed. When iterations is 0,
    /// every block stays zero and the whole output is zeros.
    /// </summary>
    public byte[] HashPassword(byte[] password, byte[] salt, int iterations, int outSize)
    {

      byte[] outBuff = new byte[outSize];
      byte[] tmp = new byte[BlockSize];

        byte[] hashedPwd, digest;
        using (SHA512 hash = SHA512.Create())
        {
            hashedPwd = hash.ComputeHash(password);
        }
            
        // Ceiling division: an outSize of 48 gives 2 blocks, and an outSize of 32 gives 1.
        int blockCount = (outSize + BlockSize - 1) / BlockSize;
        for (int i = 0; i < blockCount; i++)
        {
            Array.Clear(tmp, 0, BlockSize);
            // Each block restarts from the original salt, so blocks differ only through the block
            // number fed in on the first round.
            digest = salt;
            for (int j = 0; j < iterations; j++)
            {
                if (j == 0)
                {
                    // The 1-based block number is appended to the salt hash only on the first
                    // round; later rounds hash the previous digest alone.
                    digest = ComputeBlock(hashedPwd, digest, i + 1);
                }
                else
                {
                    digest = ComputeBlock(hashedPwd, digest, 0);
                }
                ArrayUtil.BlockXor(digest, 0, digest.Length, tmp, 0);
            }

            // Block i fills positions i, i+blockCount, and so on. With an outSize of 48 and 2
            // blocks, block 0 fills positions 0, 2, ..., 46 from tmp[0..23], so only 24 of each
            // block's 32 bytes are used.
            for (int k = i, j = 0; k < outSize; k += blockCount, j++)
            {
                // output = block1[0], block2[0], ..., block1[1], block2[1], ...
                outBuff[k] = tmp[j];
            }

        }
        return outBuff;
    }

    private byte[] ComputeBlock(byte[] hashedPwd, byte[] salt, int counter)
    {
      byte[] buf = new byte[4];
      byte[] tmpSalt;
      SHA512 hash = SHA512.Create();
      try
      {
            // A counter above 0 gives SHA-512 of the salt followed by the counter as a 4-byte
            // big-endian value; a counter of 0 gives SHA-512 of the salt alone.
            if (counter > 0)
            {
                hash.TransformBlock(salt, 0, salt.Length, salt, 0);
                ArrayUtil.PutIntBE((uint)counter, buf, 0);
                hash.TransformFinalBlock(buf, 0, buf.Length);
                tmpSalt = hash.Hash;
            }
            else
            {
                tmpSalt = hash.ComputeHash(salt);
            }

        return CoreHash(hashedPwd, tmpSalt);
      }
      finally
      {
        if (hash != null)
        {
          hash.Dispose();
        }
      }
    }

    private byte[] CoreHash(byte[] password, byte[] salt)
    {
      // A new Eksblowfish is built on every call, so no key schedule carries over between blocks
      // or rounds.
      Eksblowfish obj = new BCrypt.Eksblowfish();
      ICryptoTransform enc = obj.CreateEncryptor();
      // The first expansion mixes in the salt, which is a 64-byte SHA-512 output and so meets
      // ExpandKey's multiple-of-4 rule. The 64 loop rounds then alternate salt and password as
      // keys, with no salt argument.
      obj.ExpandKey(password, salt);
      byte[] ctext;

      for (int i = 0; i < 64; i++)
      {
        obj.ExpandKey(salt, null);
        obj.ExpandKey(password, null);
      }

      // Do a lot of iterations
      ctext = new byte[CText.Length];
      Buffer.BlockCopy(CText, 0, ctext, 0, CText.Length);
      for (int i = 0; i < 64; i++)
      {
        // Encrypts in place; the 32 bytes form four 8-byte Blowfish blocks handled by EncryptECB.
        enc.TransformBlock(ctext, 0, ctext.Length, ctext, 0);
      }

      return ctext;
    }

    /// <summary>
    /// Blowfish with a salted key expansion. The constructor fixes ECB mode and sets
    /// useLEBlockEncDec before Initialize runs.
    /// </summary>
    sealed class Eksblowfish : Blowfish
    {
      public Eksblowfish()
      {
        ModeValue = CipherMode.ECB;
        useLEBlockEncDec = true;
        Initialize();
      }

      /// <summary>
      /// A salt, when given, must be non-empty with a length that is a multiple of 4, or a
      /// CryptographicException is thrown. The key is XORed cyclically into the 18 P entries. P and
      /// the four S boxes are then rebuilt by repeatedly encrypting an 8-byte buffer that starts at
      /// zero, each output chaining into the next encryption.
      /// </summary>
      public void ExpandKey(byte[] newKey, byte[] salt = null)
      {
        bool isSalt = salt != null;
        if (isSalt)
        {
            if (salt.Length == 0 || (salt.Length % 4) != 0)
            {
                 throw new CryptographicException("Invalid salt for Initialization Vector.");
            }
        }

        int i, ri;
        int saltPos = 0;
        int keyLen = newKey.Length;

        uint tmp;
        uint[] buf = null;
        int bufLen = 0;
        byte[] block = new byte[4];

        ri = 0;
        i = 0;
        //
        // XOR key with P array
        // 
        for (; i < 18; i++)
        {
          // Four key bytes form one big-endian word, wrapping modulo keyLen. For example, a 3-byte
          // key k0 k1 k2 gives k0 k1 k2 k0, and ri moves on to 1.
          tmp = ((uint)newKey[ri] << 24)
              | ((uint)newKey[(ri + 1) % keyLen] << 16)
              | ((uint)newKey[(ri + 2) % keyLen] << 8)
              | (uint)newKey[(ri + 3) % keyLen];
          P[i] = P[i] ^ tmp;
          ri = (ri + 4) % keyLen;
        }

        // 
        // XOR with salt if any
        //
        if (isSalt)
        {
          bufLen = salt.Length / 4;
          buf = new uint[bufLen];
          for (i = 0; i < bufLen; i++)
          {
            // Salt words are read big-endian here, then written back little-endian by PutIntLE
            // before being XORed into buff.
            buf[i] = ((uint)salt[(i * 4)] << 24) +
                     ((uint)salt[(i * 4) + 1] << 16) +
                     ((uint)salt[(i * 4) + 2] << 8) +
                     salt[(i * 4) + 3];
          }
        }

        // 
        // Regenerate P, S0, S1, S2 and S3 boxes
        // Blowfish encryption produces a stream which have higher e
        // entropy than the original input, and which could be used as 
        // an RNG
        //
        byte[] buff = new byte[8];

        for (i = 0; i < 18; i += 2)
        {
          if (isSalt)
          {
            ArrayUtil.PutIntLE(buf[i % bufLen], block, 0);
            ArrayUtil.BlockXor(block, 0, 4, buff, 0);
            ArrayUtil.PutIntLE(buf[(i + 1) % bufLen], block, 0);
            ArrayUtil.BlockXor(block, 0, 4, buff, 4);

            // saltPos keeps pace with i in this loop, so it reaches 18 after P. The S-box loops
            // then continue the salt word sequence from where P stopped.
            saltPos += 2;
          }
          blockEncrypt(buff, 0, buff, 0);
          P[i] = ArrayUtil.GetIntLE(buff, 0);
          P[i + 1] = ArrayUtil.GetIntLE(buff, 4);
        }

        i = 0;
        for (; i < 256; i += 2)
        {
          if (isSalt)
          {
            ArrayUtil.PutIntLE(buf[saltPos % bufLen], block, 0);
            ArrayUtil.BlockXor(block, 0, 4, buff, 0);
            ArrayUtil.PutIntLE(buf[(saltPos + 1) % bufLen], block, 0);
            ArrayUtil.BlockXor(block, 0, 4, buff, 4);

            saltPos += 2;
          }
          blockEncrypt(buff, 0, buff, 0);
          S0[i] = ArrayUtil.GetIntLE(buff, 0);
          S0[i + 1] = ArrayUtil.GetIntLE(buff, 4);
        }

        i = 0;
        for (; i < 256; i += 2)
        {
          if (isSalt)
          {
            ArrayUtil.PutIntLE(buf[saltPos % bufLen], block, 0);
            ArrayUtil.BlockXor(block, 0, 4, buff, 0);
            ArrayUtil.PutIntLE(buf[(saltPos + 1) % bufLen], block, 0);
            ArrayUtil.BlockXor(block, 0, 4, buff, 4);

            saltPos += 2;
          }
          blockEncrypt(buff, 0, buff, 0);
          S1[i] = ArrayUtil.GetIntLE(buff, 0);
          S1[i + 1] = ArrayUtil.GetIntLE(buff, 4);
        }

        i = 0;
        for (; i < 256; i += 2)
        {
          if (isSalt)

          {
            ArrayUtil.PutIntLE(buf[saltPos % bufLen], block, 0);
            ArrayUtil.BlockXor(block, 0, 4, buff, 0);
            ArrayUtil.PutIntLE(buf[(saltPos + 1) % bufLen], block, 0);
            ArrayUtil.BlockXor(block, 0, 4, buff, 4);

            saltPos += 2;
          }
          blockEncrypt(buff, 0, buff, 0);
          S2[i] = ArrayUtil.GetIntLE(buff, 0);
          S2[i + 1] = ArrayUtil.GetIntLE(buff, 4);
        }

        i = 0;
        for (; i < 256; i += 2)
        {
          if (isSalt)
          {
            ArrayUtil.PutIntLE(buf[saltPos % bufLen], block, 0);
            ArrayUtil.BlockXor(block, 0, 4, buff, 0);
            ArrayUtil.PutIntLE(buf[(saltPos + 1) % bufLen], block, 0);
            ArrayUtil.BlockXor(block, 0, 4, buff, 4);

            saltPos += 2;
          }
          blockEncrypt(buff, 0, buff, 0);
          S3[i] = ArrayUtil.GetIntLE(buff, 0);
          S3[i + 1] = ArrayUtil.GetIntLE(buff, 4);
        }
        
      }


      /// <summary>
      /// Only whole 8-byte blocks are processed. With an inputLen of 20, two blocks are encrypted
      /// and the last 4 bytes of output are left unwritten.
      /// </summary>
      public override void EncryptECB(byte[] input, int inputOffset, int inputLen, byte[] output, int outputOffset)
      {
        int blockSize = 8;
        int numBlocks = inputLen / blockSize;
        while (numBlocks-- > 0)
        {
          blockEncrypt(input, inputOffset, output, outputOffset);
          inputOffset += blockSize;
          outputOffset += blockSize;
        }
      }

      public override void DecryptECB(byte[] input, int inputOffset, int inputLen, byte[] output, int outputOffset)
      {
        int blockSize = 8;
        int numBlocks = inputLen / blockSize;
        while (numBlocks-- > 0)
        {
          blockDecrypt(input, inputOffset, output, outputOffset);
          inputOffset += blockSize;
          outputOffset += blockSize;
        }
      }
    }
  }
}
