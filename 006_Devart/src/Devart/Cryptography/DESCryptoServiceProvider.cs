/*
 * Wraps the provider's block routines as ICryptoTransform objects. A shared abstract base checks
 * buffers and reports block sizes, and the encryptor and decryptor subclasses pass whole blocks to
 * the provider's CBC encrypt or decrypt call. No padding is added or removed here.
 */
using System;
using System.Security;
using System.Security.Cryptography;

namespace Devart.Cryptography
{
  internal abstract class BaseDESTransform: ICryptoTransform
  {
    protected DESCryptoServiceProvider des;

    public BaseDESTransform(DESCryptoServiceProvider cypher)
    {
      des = cypher;
    }

    public virtual int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
    {
      return 0;
    }
    
    /// <summary>
    /// The output is exactly inputCount bytes long. Empty input returns an empty array without
    /// touching the provider. Any other count goes through the virtual TransformBlock, so in both
    /// subclasses a count that is not a whole number of blocks throws.
    /// </summary>
    public virtual byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
    {
      byte[] res = new byte[inputCount];

      if (inputCount == 0)
        return res;

      TransformBlock(inputBuffer, inputOffset, inputCount, res, 0);
      
      return res;
    }

    protected void CheckParams(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
    {
      if (inputBuffer == null)
        throw new ArgumentNullException("inputBuffer");
      if (outputBuffer == null)
        throw new ArgumentNullException("outputBuffer");
      if (inputOffset < 0)
        throw new ArgumentOutOfRangeException("Negative offset is invalid");
      // The count must be a positive number of whole blocks. A BlockSize of 64 gives 8-byte
      // blocks, so 16 passes and 12 throws.
      if ((inputCount <= 0) || (inputCount % InputBlockSize != 0) || (inputCount > inputBuffer.Length))
        throw new ArgumentException("Invalid input arguments");
      // With a 16-byte buffer and a count of 8, offset 8 fits, but offset 9 throws because 16 - 8
      // < 9.
      if ((inputBuffer.Length - inputCount) < inputOffset)
        throw new ArgumentException("Input buffer doesn't contain enough data");
    }

    public void Dispose()
    {
      des = null;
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
        // BlockSize is in bits, so it is divided by 8 to give bytes.
        return (des.BlockSize / 8);
      }
    }
    
    public int OutputBlockSize
    {
      get
      {
        return (des.BlockSize / 8);
      }
    }
  }

  internal class DESEncryptor: BaseDESTransform
  {
    public DESEncryptor(DESCryptoServiceProvider cypher): base(cypher)
    {
    }

    public override int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
    {
      CheckParams(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
      des.EncryptCBC(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
      // Reports the full input count as the number of bytes written, which matches the same-size
      // array that TransformFinalBlock allocates.
      return inputCount;
    }
  }

  internal class DESDecryptor: BaseDESTransform
  {
    public DESDecryptor(DESCryptoServiceProvider cypher): base(cypher)
    {
    }

    public override int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
    {
      CheckParams(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
      des.DecryptCBC(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
      return inputCount;
    }
  }
}
