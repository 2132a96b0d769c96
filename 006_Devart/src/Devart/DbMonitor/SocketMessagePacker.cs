/*
 * Sends monitor messages over TCP: Open connects to Host and Port, filling in localhost and port
 * 1000 when unset, and WriteMessage writes the message type as an integer followed by the
 * message's own fields through WriteInteger and WriteString. The connection lives in the client
 * and stream fields; IsActive only checks stream, and an IOException during a message write closes
 * both, so callers must call Open again. After a failed connect, Open refuses new attempts until
 * ReconnectTimeout milliseconds pass.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Devart.Common;

namespace Devart.DbMonitor
{
  internal class SocketMessagePacker : IMessagePacker, IDisposable
  {
    /// <summary>
    /// Default TCP port, which used by DbMonitor utility
    /// </summary>
    public const int DbMonitorPort = 1000;

    /// <summary>
    /// Default value of ReconnectTimeout, in milliseconds.
    /// </summary>
    public const int DefaultReconnectTimeout = 5000;

    /// <summary>
    /// Default value of SendTimeout, in milliseconds.
    /// </summary>
    public const int DefaultSendTimeout = 1000;

    private string host;
    private int port;
    private int reconnectTimeout;
    private int sendTimeout;



    private TcpClient client;
    private NetworkStream stream;
    private int lastConnectTime;
    private bool lastConnectFailed;



    public SocketMessagePacker()
    {
      reconnectTimeout = DefaultReconnectTimeout;
      sendTimeout = DefaultSendTimeout;
    }

    public void Dispose()
    {
      if (IsActive)
        Close();
    }

    public bool Open()
    {
      // With the 5000 ms default, a failure at tick 10000 makes every Open before tick 15000
      // return false without touching the network.
      if (lastConnectFailed)
        if (Environment.TickCount < lastConnectTime + ReconnectTimeout)
          return false;

      if (String.IsNullOrEmpty(Host))
        Host = "localhost";
      if (Port == 0)
        Port = DbMonitorPort;

      try
      {
        IPAddress addr;
        // Creating the client for the parsed address's family lets an IPv6 literal connect; host
        // names use the default constructor.
        if (IPAddress.TryParse(host, out addr))
          client = new TcpClient(addr.AddressFamily);
        else
          client = new TcpClient();
        // Messages are written as many 4-byte and short string pieces, and NoDelay sends each at
        // once instead of holding it back for batching.
        client.NoDelay = true;
        client.SendTimeout = SendTimeout;
        if (Utils.IsIpAddress(Host))
        {
          IPAddress iphost = IPAddress.Parse(Host);
          client.Connect(iphost, port);
        }
        else
          client.Connect(host, port);

        stream = client.GetStream();

        lastConnectFailed = false;
        return true;
      }
      catch (SocketException)
      {
        // Drops any half-built client so IsActive stays false, then records the time that gates
        // the next attempt.
        Close();
        lastConnectFailed = true;
        lastConnectTime = Environment.TickCount;
        return false;
      }
    }

    public void Close()
    {
      if (stream != null)
      {
        stream.Close();
        stream = null;
      }
      if (client != null)
      {
        client.Close();
        client = null;
      }
    }

    public bool IsActive
    {
      get { return stream != null; }
    }

    public bool CheckActive()
    {
      if (!IsActive)
        return false;

      try
      {
        // Probes the link by writing the Check type code; a failed write closes the connection and
        // the method then reports false.
        WriteInteger((int)MessageType.Check);
      }
      catch (IOException)
      {
        Close();
      }

      return IsActive;
    }

    public void WriteMessage(MonitorMessage msg)
    {
      try
      {
        WriteInteger((int)msg.MessageType);
        msg.Write(this);
      }
      catch (IOException)
      {
        Close();
      }
    }

    public void WriteByte(byte value)
    {
      stream.WriteByte(value);
    }

    public void WriteInteger(int value)
    {
      // On a little-endian host this puts the most significant byte first: 1 goes out as 00 00 00
      // 01.
      byte[] buf = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(value));

      if (!BitConverter.IsLittleEndian)
        Reverse(buf);

      stream.Write(buf, 0, 4);
    }

    public void WriteString(string value)
    {
      // Length-prefixed UTF-8: "ab" goes out as 00 00 00 02 followed by the two bytes; null and
      // empty strings both go out as a bare 0 length, so the reader cannot tell them apart.
      byte[] buf = new byte[0];
      if (value != null)
        buf = Encoding.UTF8.GetBytes(value);

      if ((buf != null) && (buf.Length > 0))
      {
        WriteInteger(buf.Length);
        stream.Write(buf, 0, buf.Length);
      }
      else
        WriteInteger(0);
    }

    private static void Reverse(byte[] buf)
    {
      for (int i = 0; i < (buf.Length / 2); i++)
      {
        byte tmp = buf[i];
        buf[i] = buf[buf.Length - i - 1];
        buf[buf.Length - i - 1] = tmp;
      }
    }

    public string Host
    {
      get { return host; }
      set { host = value; }
    }

    public int Port
    {
      get { return port; }
      set { port = value; }
    }

    public int ReconnectTimeout
    {
      get { return reconnectTimeout; }
      set { reconnectTimeout = value; }
    }

    public int SendTimeout
    {
      get { return sendTimeout; }
      set { sendTimeout = value; }
    }
  }
}
