/*
 * Opens a plain TCP connection for BufferedVio, either straight to the host or through an HTTP
 * proxy using a CONNECT request. ConnectToHost creates the TcpClient, applies no-delay, the stored
 * receive timeout, and the optional buffer size and keep-alive, then returns the network stream.
 * The stream field then serves every read and write. Timeout lives in timeoutValue and is mirrored
 * onto the client's ReceiveTimeout whenever a client exists.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.IO;
using System.Net;

namespace Devart.Common
{
  /// <summary>
  /// Virtual in/out
  /// </summary>
  internal class TcpVio : VioWithProxy
  {
    /// <summary>
    /// When set, a default TcpClient connects, and hosts made only of digits and dots are parsed as
    /// IP addresses first. Otherwise the host-and-port TcpClient constructor resolves the host and
    /// connects.
    /// </summary>
    public bool ForceInterNetworkV4AddressFamily { get; set; }

    private string host;
    private int port;
    private int receiveBufferSize;
    private int keepAlive;

    private System.Net.Sockets.TcpClient tcpClient;
    private System.IO.Stream stream;

    private int timeoutValue;

    public TcpVio(string host, int port)
      : this(host, port, 0, 0)
    {
    }

    /// <summary>
    /// Zero for receiveBufferSize or keepAlive leaves the socket default. Suppressing finalization
    /// here means the Vio finalizer does not close this connection, so Close must be called
    /// explicitly.
    /// </summary>
    public TcpVio(string host, int port, int receiveBufferSize, int keepAlive)
    {
      this.host = host;
      this.port = port;
      this.receiveBufferSize = receiveBufferSize;
      this.keepAlive = keepAlive;
      System.GC.SuppressFinalize(this);
    }

    #region VioWithProxy Members

    protected override void TimeoutlessConnect(bool useProxy)
    {
      if (useProxy)
        stream = ConnectThroughProxy();
      else
        stream = ConnectToHost(host, port);


      // The stream and, in ConnectToHost, the socket also have finalization suppressed.
      System.GC.SuppressFinalize(stream);
    }

    #endregion

    /// <summary>
    /// Failures reaching the proxy, and failures in reading or checking its reply, are wrapped in
    /// ProxyException. An exception from writing the CONNECT request is not wrapped.
    /// </summary>
    private Stream ConnectThroughProxy()
    {
      try
      {
        stream = this.ConnectToHost(this.ProxyOptions.Host, this.ProxyOptions.Port);
      }
      catch (Exception e)
      {
        throw new ProxyException(e);
      }
      
      byte[] command;
      Encoding enc = Encoding.Default;
      // With a proxy user, the request carries Basic credentials (base64 of "user:password" in the
      // system default encoding) and uses HTTP/1.1. Without a user it sends a bare HTTP/1.0
      // CONNECT. Both carry ProviderName as User-Agent.
      if (!string.IsNullOrEmpty(ProxyOptions.User))
      {
        byte[] bytes = enc.GetBytes(ProxyOptions.User + ":" + ProxyOptions.Password);
        string pAuth = Convert.ToBase64String(bytes, 0, bytes.Length);

        // Http 1.1 required for authentication
        command = enc.GetBytes(string.Format("CONNECT {0}:{1} HTTP/1.1\r\nUser-Agent: {3}\r\nProxy-Authorization: Basic {2}\r\n\r\n", host, port, pAuth, this.ProviderName));
      }
      else
      {
        command = enc.GetBytes(string.Format("CONNECT {0}:{1} HTTP/1.0\r\nUser-Agent: {2}\r\n\r\n", host, port, this.ProviderName));
      }

      stream.Write(command, 0, command.Length);

      byte[] buf = new byte[2000];
      // Read the reply up to the end of its headers (at most 2000 bytes) - if HTTP/1.X 200 is in them we should be good
      int bytes_read = 0;
      // Reading one byte at a time means nothing past the header end is taken from the tunnel. The
      // loop stops at the first CRLFCRLF, at end of stream, or at 2000 bytes.
      while (bytes_read < buf.Length && stream.Read(buf, bytes_read, 1) == 1)
      {
        bytes_read++;
        if (bytes_read >= 4 && buf[bytes_read - 1] == '\n' && buf[bytes_read - 2] == '\r' && buf[bytes_read - 3] == '\n' && buf[bytes_read - 4] == '\r')
          break;
      }
      try
      {
        if (bytes_read == 0)
        {
          throw new ApplicationException("Proxy returned no data.");
        }
        // The whole buffer is decoded, and the regex takes the first "HTTP/version status" match.
        // For example, "HTTP/1.1 200 Connection established" passes, while "HTTP/1.0 407" throws
        // an HTTP error.
        ProcessWebResponse(buf);
        return stream;
      }
      catch (Exception e)
      {
        throw new ProxyException(e);
      }
    }

    private void ProcessWebResponse(byte[] response)
    {
      System.Text.RegularExpressions.Match Matches = System.Text.RegularExpressions.Regex.Match(System.Text.Encoding.ASCII.GetString(response), @"HTTP/([0-9.]+)\s(\d+)");
      if (!Matches.Success || Matches.Groups.Count != 3)
      {
        throw new System.InvalidOperationException("Invalid response received.");
      }
      string version = Matches.Groups[1].Value;
      if (version != "1.1" && version != "1.0")
      {
        throw new System.InvalidOperationException("Unknown HTTP version: " + version + ". Only HTTP 1.1 and 1.0 are supported.");
      }
      string status = Matches.Groups[2].Value;
      if (status != "200")
      {
        throw new System.InvalidOperationException("HTTP error " + status);
      }
    }

    private Stream ConnectToHost(string host, int port)
    {
      if (ForceInterNetworkV4AddressFamily)
      {
        tcpClient = new System.Net.Sockets.TcpClient();
        if (!Utils.IsIpAddress(host))
          tcpClient.Connect(host, port);
        else
        {
          IPAddress ipAddr = IPAddress.Parse(host);
          tcpClient.Connect(ipAddr, port);
        }
      }
      else
      {
        try
        {
          tcpClient = new System.Net.Sockets.TcpClient(host, port);
        }
        catch (Exception ex)
        {
          // Any exception other than a SocketException is wrapped in VioConnectException.
          if (ex is System.Net.Sockets.SocketException) //for specific and localizable messages
            throw;
          else
            throw new VioConnectException(ex);
        }
      }

      // These settings also apply to the connection to the proxy, since both paths go through this
      // method.
      tcpClient.NoDelay = true;

      tcpClient.ReceiveTimeout = timeoutValue;

      if (receiveBufferSize > 0)
        tcpClient.ReceiveBufferSize = receiveBufferSize;
      if (keepAlive > 0)
        VioHelper.SetKeepAlive(tcpClient.Client, keepAlive);

      System.GC.SuppressFinalize(tcpClient.Client);

      return tcpClient.GetStream();
    }

    #region UnbufferedVio Members

    protected override void CloseInternal()
    {
      if (tcpClient != null)
        tcpClient.Close();
      stream = null;
    }


    #endregion

    protected override int UnbufferedRead(byte[] buffer, int offset, int count)
    {
      // Reading before connect or after close throws instead of returning 0.
      if (stream == null)
      {
        throw new InvalidOperationException("Stream not opened.");
      }

      try
      {
        return stream.Read(buffer, offset, count);
      }
      catch (Exception ex)
      {
        if (this.CheckExecuteTimeoutException(ex))
          throw new TimeoutException(Res.GetString("Timeout_Exception"), ex);
        else
          throw ex;
      }
    }

    protected override bool CheckExecuteTimeoutException(Exception ex)
    {
      // Only an IOException wrapping a SocketException with TimedOut counts as a timeout.
      if (ex is System.IO.IOException)
      {
        System.IO.IOException ie = ex as System.IO.IOException;
        if (ie.InnerException is System.Net.Sockets.SocketException)
        {
          System.Net.Sockets.SocketException se = ie.InnerException as System.Net.Sockets.SocketException;
          if (se.SocketErrorCode == System.Net.Sockets.SocketError.TimedOut)
            return true;
        }
      }
      return false;
    }
    #region UnbufferedVio Members

    protected override void WriteInternal(byte[] buffer, int offset, int count)
    {
      if (stream == null)
      {
        throw new InvalidOperationException("Stream not opened.");
      }

      stream.Write(buffer, offset, count);
    }

    /// <summary>
    /// This replaces BufferedVio's storage, so one value both bounds Connect (through
    /// ConnectInternal) and becomes the socket receive timeout. The getter refreshes the value from
    /// the live client.
    /// </summary>
    public override int Timeout
    {
      get
      {
        if (tcpClient != null)
          this.timeoutValue = tcpClient.ReceiveTimeout;
        return timeoutValue;
      }
      set
      {
        timeoutValue = value;
        if (tcpClient != null)
        {
          tcpClient.ReceiveTimeout = this.timeoutValue;
        }
      }
    }

    public override bool Connected
    {
      get
      {
        // Needs both the base flag and the live TcpClient to report connected.
        bool result = base.Connected;
        if (result && tcpClient != null)
          return tcpClient.Connected;

        return result;
      }
    }

    public IPEndPoint RemoteEndPoint
    {
      get
      {
        // Null before connect. Once a client exists, it reports the endpoint of whatever TcpClient
        // last connected, which is the proxy when one was used.
        if (tcpClient != null)
          return tcpClient.Client.RemoteEndPoint as IPEndPoint;

        return null;
      }
    }
    #endregion
  }
}
