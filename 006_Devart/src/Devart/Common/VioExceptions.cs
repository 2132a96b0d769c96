/*
 * Exception types for transport failures. VioException has only a protected constructor, so it is
 * always raised through a subclass. VioTimeoutException derives from System.TimeoutException
 * rather than from VioException, so catch (VioException) does not catch a timeout.
 */
using System;

namespace Devart.Common
{
  public class VioException : System.Exception 
  {
    protected VioException (String message, Exception innerException) : base (message, innerException) {}
  }

  public class VioIsClosedException : VioException {
    public VioIsClosedException() : base("Transport channel is closed.", null) { }
  }

  public class VioReadCountException : VioException 
  {
    /// <summary>
    /// This gives the fixed message with no inner exception.
    /// </summary>
    public VioReadCountException() : this(null) { }

    public VioReadCountException(Exception inner) : base("Read less bytes than expected. Probably the connection was forcefully closed by the remote server.",
      inner) { }
  }

  public class VioTimeoutException: System.TimeoutException
  {
    private string vioStateInfo = string.Empty;

    public VioTimeoutException() { }

    public VioTimeoutException(string message): base(message) { }


    public VioTimeoutException(string message, string vioStateInfo): base(message)
    {
      // A null value is normalised to an empty string, and the other constructors keep the field's
      // empty initial value. As a result VioStateInfo never returns null.
      this.vioStateInfo = (vioStateInfo == null) ?
          string.Empty : vioStateInfo;
    }

    public string VioStateInfo 
    { 
      get { return vioStateInfo; } 
    }

    public VioTimeoutException(string message, Exception innerException) : base(message, innerException) { }
  }
}

namespace CryptoTransforms
{
  /// <summary>
  /// Wraps a failure raised while connecting, keeping it as the inner exception under a fixed
  /// message.
  /// </summary>
  internal class TcpConnectException: Devart.Common.VioException
  {
    public TcpConnectException (Exception innerException): base ("An exception occurs when connecting to the server", innerException)
    {
    }
  }
}
