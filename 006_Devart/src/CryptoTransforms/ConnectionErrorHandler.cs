/*
 * A single shared handler receives I/O, transport, protocol and connect failures. Each base method
 * simply throws the exception it is given, and a subclass can override a method to react
 * differently.
 */
using System;

namespace CryptoTransforms
{
  internal class ConnectionErrorHandler
  {
    public static readonly ConnectionErrorHandler Instance = new ConnectionErrorHandler();

    /// <summary>
    /// The constructor is protected, so outside a subclass the only instance is the shared
    /// Instance.
    /// </summary>
    protected ConnectionErrorHandler() {}

    public virtual void ThrowIoError(Exception exception) {
      throw exception;
    }

    public virtual void ThrowTransportError(Exception exception) {
      throw exception;
    }

    public virtual void ThrowProtocolError(Exception exception) {
      throw exception;
    }

    public virtual void ThrowConnectError(Exception exception) {
      throw exception;
    }
  }
}
