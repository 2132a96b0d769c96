/*
 * Provides a helper that turns on TCP keep-alive with a given idle time, and an abstract base for
 * socket transports that holds optional proxy settings.
 */
using System;



using System.Text;

using System.Data;


using System.Net.Sockets;

using System.Net.NetworkInformation;

using System.Collections.Generic;


using Devart.Common;

namespace CryptoTransforms
{
  internal class UtilityHolder
  {
  }

  internal class SocketTuning
  {
    public static void EnableKeepAlive (Socket socket, int timeoutSeconds) {
      int onOff = 1, interval = 1000, time;
      // Timeouts above 2147483 seconds are clamped, since 2147483 × 1000 = 2,147,483,000 still
      // fits in Int32 but 2147484 × 1000 would overflow. Larger values become Int32.MaxValue
      // milliseconds.
      time = timeoutSeconds > 2147483 ? Int32.MaxValue : timeoutSeconds * 1000;

      // Three 32-bit values in machine byte order follow the Windows tcp_keepalive layout: the on
      // flag, the idle time in milliseconds, and a probe interval of 1000 ms.
      byte[] values = new byte[12];
      BitConverter.GetBytes(onOff).CopyTo(values, 0);
      BitConverter.GetBytes(time).CopyTo(values, 4);
      BitConverter.GetBytes(interval).CopyTo(values, 8);

      try {
        socket.IOControl(IOControlCode.KeepAliveValues, values, null);
      }
      catch (System.NotImplementedException) {
        socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, 1);
      }
    }
  }

  internal abstract class SocketTransportBase : BufferedConnectionBase
  {
    private ProxyOptions proxyOptions = null;
  
    /// <summary>
    /// The method is sealed so subclasses cannot replace it. Instead they learn through
    /// OnProxyConfigured whether ProxyOptions was set before the stream opened.
    /// </summary>
    protected sealed override void OpenStream() {
      this.OnProxyConfigured (proxyOptions != null);  
    }
  
    protected abstract void OnProxyConfigured(bool hasProxy);
  
    public ProxyOptions ProxyOptions {
      get { 
        return proxyOptions;  
      }
    
      set { 
        proxyOptions = value;  
      }
    }
  }
}
