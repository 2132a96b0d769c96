/*
 * Adapts a .NET HashAlgorithm to the HashTransform interface and initializes it on demand before
 * hashing.
 */
using System.Security.Cryptography;

namespace Devart.Cryptography
{
  internal class HashTransformAdapter : HashTransform
  {
    private System.Security.Cryptography.HashAlgorithm algorithm;
    // Specifies whether algorithm initialized or not
    private bool initialized;

    public HashTransformAdapter(System.Security.Cryptography.HashAlgorithm alg)
    {
      algorithm = alg;
      initialized = false;
    }

    public void Initialize()
    {
      algorithm.Initialize();
      initialized = true;
    }

    public byte[] Calc(byte[] data)
    {
      // Once Initialize has been called, this reset is skipped on every later call.
      if (!initialized)
        algorithm.Initialize();
      return algorithm.ComputeHash(data);
    }

    public int Size
    {
      get
      {
        // HashSize is in bits, so SHA-1's 160 gives 20 bytes.
        return (algorithm.HashSize / 8);
      }
    }
  }
}
