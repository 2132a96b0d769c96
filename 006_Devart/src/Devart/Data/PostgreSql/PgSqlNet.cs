/*
 * Carries the PostgreSQL wire traffic for one connection: the constructor picks an SSH or plain
 * TCP transport (optionally through a proxy), connects it and can wrap it in SSL, leaving one
 * stream for all later I/O. Writes never go to the network directly; they build up in an in-memory
 * buffer in network byte order, and FlushSend sends the whole buffer to the stream in one write.
 * EnterSizeBlock and LeaveSizeBlock patch a 4-byte length back into that buffer, so a message is
 * framed before it is flushed. Reads go straight to the stream and loop until the requested byte
 * count arrives. Close releases the transport, buffer and stream, after which writes throw.
 */
using System;
using System.Diagnostics;
using System.Runtime;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.IO;
using System.Text;
using System.Net;
using System.Net.Sockets;
using Devart.Common;
using Devart.Security;

using System.Net.Security;
using System.Runtime.CompilerServices;

namespace Devart.Data.PostgreSql
{
  internal sealed class PgSqlNet
  {
    /// <summary>
    /// Same as the full constructor with the encoding fixed to UTF-8.
    /// </summary>
    public PgSqlNet(string host, int port, int timeout, SslOptions sslOpt, SshOptions sshOpt, AuthenticationPromptCallback authPromptCallback,
      SshHostKeyConfirmationCallback sshHostKeyConfirmationCallback, ProxyOptions proxyOptions, int keepAlive, bool forceIPv4) :
      this(host, port, Encoding.UTF8, timeout, sslOpt, sshOpt, authPromptCallback, sshHostKeyConfirmationCallback, proxyOptions, keepAlive, forceIPv4)
    {
    }

    /// <summary>
    /// Scratch buffer reused by the fixed-size reads; ReadInt16 uses only its last two bytes.
    /// </summary>
    private byte[] buffer4 = new byte[4];
    private System.IO.MemoryStream memStream;

    private const int BufferSize = 65536;
    /// <summary>
    /// Buffer position of the open length placeholder, or -1 when no size block is open.
    /// </summary>
    private int offset = -1;
    private bool isSecure;
    
    public PgSqlNet(string host, int port, Encoding encoding, int timeout, SslOptions sslOpt, SshOptions sshOpt, 
      AuthenticationPromptCallback authPromptCallback, SshHostKeyConfirmationCallback sshHostKeyConfirmationCallback, ProxyOptions proxyOptions, int keepAlive, bool forceIPv4)
    {
      this.encoding = encoding;
      memStream = new System.IO.MemoryStream(8 * 1024);
      // Proxy settings are read only in the TCP branch; on the SSH path they are never consulted.
      bool hasProxyOptions = proxyOptions != null && proxyOptions.ShouldSerialize();

      if (sshOpt != null)
      {
        ShacklesSecurity.SecurityCheck(1);
        var vio = new SshVio(host, port);
        vio.SshHost = sshOpt.Host;
        vio.SshPort = sshOpt.Port;
        vio.SshUser = sshOpt.User;
        vio.SshPassword = sshOpt.Password;
        vio.Ciphers = sshOpt.CipherList;
        vio.PrivateKey = sshOpt.PrivateKey;
        vio.Passphrase = sshOpt.Passphrase;
        vio.AuthenticationType = sshOpt.GetAuthenticationType();
        vio.AuthPromptCallback = authPromptCallback;
        vio.HostKeyConfirmationCallback = sshHostKeyConfirmationCallback;
        vio.SshHostKeys = sshOpt.HostKey;
        vio.StrictHostKeyChecking = sshOpt.StrictHostKeyChecking;
        vio.KeepAlive = keepAlive;
        this.vio = vio;
      }
      else
      {
        vio = new TcpVio(host, port, BufferSize, keepAlive) { ForceInterNetworkV4AddressFamily = forceIPv4 };

        if (hasProxyOptions)
        {
          VioWithProxy tcpVio = this.vio as VioWithProxy;
          if (tcpVio == null)
          {
            throw new PgSqlException("ProxyOptions are not supported for this type of transport protocol.");
          }
          tcpVio.ProxyOptions = proxyOptions;
        }
      }
      // The timeout arrives in seconds and is scaled by 1000, so 15 becomes 15000.
      vio.Timeout = timeout * 1000;
      vio.ProviderName = "dotConnect for PostgreSQL";
      vio.ExceptionFactory = PgSqlVioExceptionFactory.Instance;
      try
      {
        vio.Connect();
      }
      catch (TimeoutException)
      {
        throw new PgSqlException("Timeout expired.");
      }
      
      // SSL wraps the transport that is already connected. The stream must be taken from the
      // wrapper before SetSecurity runs, because SetSecurity sends and reads through it. Any
      // failure here is rethrown as a PgSqlException with the original message.
      if (sslOpt != null)
      {
        try
        {
          ShacklesSecurity.SecurityCheck(1);
          var vio = new SslVio(this.vio);
          vio.ExceptionFactory = PgSqlVioExceptionFactory.Instance;
          vio.SetCACertificate(sslOpt.CACert);
          vio.SetClientCertificate(sslOpt.Cert, sslOpt.Key);
          vio.Ciphers = sslOpt.CipherList;
          vio.SetTlsProtocol(sslOpt.TlsProtocol);
	      this.vio = vio;
          this.vio.Connect();
          vio.Timeout = timeout * 1000;
          stream = this.vio.GetStream();
          SetSecurity(sslOpt);
        }
        catch (Exception e)
        {
          throw new PgSqlException(e.Message, e);
        }
      }
      else
      {
        stream = vio.GetStream();
      }
    }

    public void Close()
    {
      // Clearing offset means a closed instance reports no open size block, and dropping memStream
      // makes later buffered writes throw.
      fetchingStatus = false;
      offset = -1;
      if (vio != null)
      {
        vio.Close();
        vio = null;
      }
      if (memStream != null)
      {
        memStream.Close();
        memStream = null;
      }
      if (stream != null)
      {
        stream.Close();
        stream = null;
      }
      isSecure = false;
    }

    public void FinishConnect()
    {
      // Only an SslVio has a key container to destroy; on other transports this does nothing.
      if (vio is SslVio)
      {
        ((SslVio)vio).DestroyKeyContainer();
      }
    }

    /// <summary>
    /// Logs the exception and unwraps one level of inner exception. Socket error 10035 counts as
    /// transient: the method sleeps 10 ms and returns so the caller can retry. Any other error
    /// becomes a PgSqlException with SQLSTATE 08006.
    /// </summary>
    private void HandleException(Exception e)
    {
      Debug.WriteLine(e);
      Debug.WriteLine("");
      if (e.InnerException != null)
        e = e.InnerException;

      var se = e as SocketException;
      if (se != null && se.ErrorCode == 10035)
      {
        Thread.Sleep(10);
        return;
      }

      throw new PgSqlException(e.Message, "08006", e);
    }



    public int ReadInt32()
    {
      // The four bytes are converted from network byte order, so the bytes 00 00 01 00 give 256.
      ReadBytes(buffer4, 0, 4);
      return IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buffer4, 0));
    }

    public short ReadInt16()
    {
      ReadBytes(buffer4, 2, 2);
      return IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buffer4, 2));
    }

    public char ReadChar()
    {
      // Only one byte is read and no encoding is applied, so the result is always in the range 0
      // to 255.
      ReadBytes(buffer4, 0, 1);
      return (char)buffer4[0];
    }

    public byte ReadByte()
    {
      ReadBytes(buffer4, 0, 1);
      return buffer4[0];
    }

    /// <summary>
    /// Reads a zero-terminated string one byte at a time. The buffer starts at 512 bytes and
    /// doubles when full (512, 1024, 2048 and so on). The terminator is consumed but left out of
    /// the decoded text.
    /// </summary>
    public string ReadString()
    {
      int idx = 0;
      byte[] buf = new byte[512];
      byte b;
      while ((b = ReadByte()) != 0)
      {
        if (idx >= buf.Length)
        {
          byte[] tmp = new byte[buf.Length * 2];
          buf.CopyTo(tmp, 0);
          buf = tmp;
        }
        buf[idx] = b;
        idx++;
      }

      return encoding.GetString(buf, 0, idx);
    }

    public string ReadString(int length)
    {
      byte[] buf = ReadBytes(length);
      return encoding.GetString(buf, 0, length);
    }

    public void ReadBytes(byte[] buf)
    {
      ReadBytes(buf, 0, buf.Length);
    }

    /// <summary>
    /// Repeats Stream.Read until count bytes have been read.
    /// </summary>
    public void ReadBytes(byte[] buf, int offset, int count)
    {
      // Stream.Read may return fewer bytes than requested, so the loop advances until count is
      // met. A result of zero or less means the peer has closed, and is reported as an 08006
      // failure so the loop cannot spin forever.
      while (count > 0)
      {
        int read = stream.Read(buf, offset, count);
        if (read <= 0)
          throw new PgSqlException("Stream already closed!!!", "08006", null);
        offset += read;
        count -= read;
      }
    }

    public byte[] ReadBytes(int length)
    {
      byte[] buf = new byte[length];
      ReadBytes(buf, 0, length);
      return buf;
    }



    /// <summary>
    /// Appends a zero terminator before encoding so the server receives a C-style string. If the
    /// stream cannot write, the method returns without buffering anything.
    /// </summary>
    public void WriteString(string val)
    {
      if (stream == null)
        throw new PgSqlException("Stream closed");
      if (stream.CanWrite == false)
        return;
      byte[] buf = encoding.GetBytes(val + "\0");
      Write(buf, 0, buf.Length);
    }

    public void WriteString(string val, int length)
    {
      if (stream == null)
        throw new PgSqlException("Stream closed");
      if (stream.CanWrite == false)
        return;
      // PadRight fills with zeros up to length characters but never truncates. The byte count
      // equals length only when every character encodes to one byte.
      byte[] buf = encoding.GetBytes(val.PadRight(length, '\0'));
      Write(buf, 0, buf.Length);
    }

    public void WriteInt32(int val)
    {
      WriteInt32(val, -1);
    }

    /// <summary>
    /// An offset of -1 appends; any other offset overwrites the buffer at that position, which is
    /// how LeaveSizeBlock fills in a length.
    /// </summary>
    public void WriteInt32(int val, int offset)
    {
      if (stream == null)
        throw new PgSqlException("Stream closed");
      if (stream.CanWrite == false)
        return;
      Write(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(val)), 0, 4, offset);
    }

    public void WriteInt16(short val)
    {
      if (stream == null)
        throw new PgSqlException("Stream closed");
      if (stream.CanWrite == false)
        return;
      Write(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(val)), 0, 2);
    }

    public void WriteChar(char val)
    {
      if (stream == null)
        throw new PgSqlException("Stream closed");
      if (stream.CanWrite == false)
        return;
      // The cast keeps only the low 8 bits of the character.
      Write(new byte[] { (byte)val }, 0, 1);
    }

    public void WriteBytes(byte[] val)
    {
      // This overload skips the null and CanWrite checks and goes straight to the buffer.
      Write(val, 0, val.Length);
    }

    public void WriteBytes(byte[] val, int offset, int count)
    {
      if (stream == null)
        throw new PgSqlException("Stream closed");
      if (stream.CanWrite == false)
        return;
      Write(val, offset, count);
    }

    void Write(byte[] val, int offset, int count)
    {
      Write(val, offset, count, -1);
    }

    /// <summary>
    /// With a streamOffset, bytes are overwritten in place and the earlier position is restored if
    /// the overwrite ended before it, so later appends continue at the end. IO and socket errors
    /// become 08006 exceptions, using the inner exception as the cause when there is one.
    /// </summary>
    void Write(byte[] val, int offset, int count, int streamOffset)
    {
      try
      {
        if (memStream == null)
          throw new PgSqlException("Stream already closed!!!", "08006", null);
        if (streamOffset > -1)
        {
          int pos = (int)memStream.Position;
          memStream.Seek(streamOffset, System.IO.SeekOrigin.Begin);
          memStream.Write(val, offset, count);
          if (memStream.Position < pos)
            memStream.Position = pos;
        }
        else
		{
          memStream.Write(val, offset, count);
		}
      }
      catch (System.IO.IOException ex)
      {
        if (stream != null)
        {
          if (ex.InnerException != null)
            throw new PgSqlException(ex.Message, "08006", ex.InnerException);
          else
            throw new PgSqlException(ex.Message, "08006", ex);
        }
        else
          throw new PgSqlException("Stream already closed!!!", "08006", ex);
      }
      catch (SocketException ex)
      {
        if (ex.InnerException != null)
          throw new PgSqlException(ex.Message, "08006", ex.InnerException);
        else
          throw new PgSqlException(ex.Message, "08006", ex);
      }
    }

    /// <summary>
    /// Takes a copy of the buffer and empties it before sending, so a failed send leaves no old
    /// bytes queued. Returns false when nothing was buffered. If the buffer grew to 1 MB or more,
    /// it is shrunk back to 64 KB and a collection is forced.
    /// </summary>
    public bool FlushSend()
    {
      if (memStream.Length > 0)
      {
        byte[] buf = memStream.ToArray();
        memStream.Position = 0;
        memStream.SetLength(0);
        WriteDirect(buf, 0, buf.Length);
        if (memStream.Capacity >= 1 * 1024 * 1024)
        {
          memStream.Capacity = BufferSize;
          GC.Collect();
        }
        return true;
      }

      return false;
    }

    /// <summary>
    /// Writes straight to the stream, bypassing the buffer, and maps failures to 08006 as Write
    /// does.
    /// </summary>
    void WriteDirect(byte[] val, int offset, int size)
    {
      try
      {
        stream.Write(val, offset, size);
      }
      catch (System.IO.IOException ex)
      {
        if (stream != null)
        {
          if (ex.InnerException != null)
            throw new PgSqlException(ex.Message, "08006", ex.InnerException);
          else
            throw new PgSqlException(ex.Message, "08006", ex);
        }
        else
          throw new PgSqlException("Stream already closed!!!", "08006", ex);
      }
      catch (SocketException ex)
      {
        if (ex.InnerException != null)
          throw new PgSqlException(ex.Message, "08006", ex.InnerException);
        else
          throw new PgSqlException(ex.Message, "08006", ex);
      }
    }

    /// <summary>
    /// Drains pending input. The timeout drops to 1 s, then reads run in 64 KB chunks until one
    /// returns less than a full chunk. Any exception, including a timeout, ends the drain silently,
    /// and the original timeout is restored in finally.
    /// </summary>
    public void ClearBuffer()
    {
      int timeOut = vio.Timeout;
      vio.Timeout = 1 * 1000;
      try
      {
        byte[] buf = new byte[BufferSize];
        int read = buf.Length;
        while (read == buf.Length)
        {
          read = stream.Read(buf, 0, buf.Length);
          if (read != buf.Length)
            Thread.Sleep(10);
        }
      }
      catch
      {
      }
      finally
      {
        vio.Timeout = timeOut;
      }
    }

    /// <summary>
    /// Records the current position and writes a zero placeholder for LeaveSizeBlock to fill in.
    /// There is a single offset, so blocks cannot nest.
    /// </summary>
    public void EnterSizeBlock()
    {
      if (memStream == null)
        return;
      offset = (int)memStream.Position;
      WriteInt32(0);
    }

    public void LeaveSizeBlock()
    {
      if (memStream == null && offset == -1)
        return;
      // The size is counted from the start of the placeholder, so it includes the 4 length bytes.
      // A placeholder at position 1 followed by 10 payload bytes leaves the position at 15 and a
      // size of 14.
      int pos = (int)memStream.Position;
      int size = pos - offset;
      WriteInt32(size, offset);
      offset = -1;
    }

    private Vio vio;
    private Stream stream;
    private Encoding encoding;

    private bool fetchingStatus;

    /// <summary>
    /// Sends an 8-byte request (length 8, then the request code) and flushes it. The server must
    /// answer 'S', or the connection fails with a localized message. Only after that are the
    /// wrapper and this object marked secure.
    /// </summary>
    private void SetSecurity(SslOptions sslOpt)
    {
      SslVio sslVio = (vio as SslVio);

      if (sslVio == null)
      {
        isSecure = false;
        return;
      }

      WriteInt32(8);
      WriteInt32(80877103);

      FlushSend();
      char response = ReadChar();
      if (response != 'S')
      {
        throw new PgSqlException(Res.GetString("SslConnectionIsNotAllowed"));
      }

      sslVio.IsSecure = true;
      isSecure = true;
    }

#region Properties

    public bool FetchingStatus
    {
      get { return fetchingStatus; }
      set { fetchingStatus = value; }
    }

    public Encoding Encoding
    {
      get { return encoding; }
      set 
      {
        encoding = value;
      }
    }

    public bool IsClosed
    {
      // Closed when both the stream and the transport are gone, or when a transport exists but
      // reports that it is disconnected.
      get { return stream == null && vio == null || vio != null && !(vio.Connected); }
    }

    public int TimeOut
    {
      get { return vio != null ? vio.Timeout : 0; }
      set { if (vio != null) vio.Timeout = value; }
    }

    public bool IsSecure
    {
      get { return isSecure; }
    }

    public IPEndPoint RemoteEndPoint
    {
      get
      {
        // Under SSL, the endpoint is taken from the transport that the SslVio wraps.
        var sslVio = vio as SslVio;
        if (sslVio != null)
          return ((TcpVio)sslVio.Vio).RemoteEndPoint;
        else
          return ((TcpVio)vio).RemoteEndPoint;
      }
    }


#endregion
  }
}
