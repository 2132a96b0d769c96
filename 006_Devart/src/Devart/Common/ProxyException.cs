using System;

namespace Devart.Common
{
  /// <summary>The HTTP proxy could not be reached or refused the CONNECT request.</summary>
  public class ProxyException : Exception
  {
    public ProxyException(Exception inner)
      : base(CryptoTransforms.ErrorMessages.GetString("ProxyError", inner.Message), inner)
    {
    }
  }
}
