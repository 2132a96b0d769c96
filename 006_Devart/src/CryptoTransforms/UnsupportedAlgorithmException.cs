using System;

namespace CryptoTransforms
{
  /// <summary>An SSH cipher named in the cipher list that the provider does not support.</summary>
  internal class UnsupportedAlgorithmException : Exception
  {
    public UnsupportedAlgorithmException(string message)
      : base(message)
    {
    }
  }
}
