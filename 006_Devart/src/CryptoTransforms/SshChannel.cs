using System;
using System.Net;
using System.Net.Sockets;
using Renci.SshNet;

namespace CryptoTransforms
{
  /// <summary>
  /// A direct-tcpip channel to the database server through an SSH session: SSH.NET forwards a
  /// loopback port to host:port, and the channel is a socket to that port.
  /// </summary>
  internal class SshChannel
  {
    private readonly SshSession session;
    private readonly SshClient client;
    private readonly string host;
    private readonly int port;
    private ForwardedPortLocal forward;
    private TcpClient socket;
    private NetworkStream stream;

    public SshChannel(SshSession session, SshClient client, string host, int port)
    {
      this.session = session;
      this.client = client;
      this.host = host;
      this.port = port;
    }

    /// <summary>Opens the channel (first call) and sets its read timeout in milliseconds.</summary>
    public void OpenAndSetTimeout(int timeout)
    {
      if (socket == null)
      {
        forward = new ForwardedPortLocal(IPAddress.Loopback.ToString(), 0, string.IsNullOrEmpty(host) ? "localhost" : host, (uint)port);
        client.AddForwardedPort(forward);
        forward.Start();
        socket = new TcpClient();
        socket.NoDelay = true;
        socket.Connect(IPAddress.Loopback, (int)forward.BoundPort);
        stream = socket.GetStream();
      }
      socket.ReceiveTimeout = timeout;
    }

    /// <summary>Whether the channel is open.</summary>
    public bool IsOpen()
    {
      return socket != null && socket.Connected && client.IsConnected;
    }

    /// <summary>Writes to the channel.</summary>
    public void Write(byte[] buffer, int offset, int count)
    {
      stream.Write(buffer, offset, count);
    }

    public int Read(byte[] buffer, int offset, int count)
    {
      return stream.Read(buffer, offset, count);
    }

    /// <summary>Closes the channel and its session.</summary>
    public void Close()
    {
      try
      {
        if (socket != null)
          socket.Close();
        if (forward != null && forward.IsStarted)
          forward.Stop();
      }
      finally
      {
        session.Dispose();
      }
    }
  }
}
