using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Devart.Common;
using Devart.Data.PostgreSql;

namespace CryptoTransforms
{
  /// <summary>
  /// The byte stream of one PostgreSQL session: a TCP socket (directly or through an HTTP proxy)
  /// or an SSH tunnel, optionally wrapped in TLS after the SSLRequest. Reads and writes the
  /// protocol's big-endian integers, null-terminated strings and length-prefixed messages.
  /// </summary>
  internal class NetworkConnection
  {
    private const int SslRequestCode = 80877103;

    private readonly BufferedConnectionBase transport;
    private Stream stream;
    private Encoding encoding;
    private bool secure;
    private bool cancelled;

    private byte[] writeBuffer = new byte[8192];
    private int writeLength;
    private int lengthPosition = -1;

    private readonly byte[] readBuffer = new byte[16384];
    private int readPosition;
    private int readLength;

    public NetworkConnection(string host, int port, int connectionTimeout, SslOptions sslOptions, SshOptions sshOptions, SshTunnel sshTunnel,
      ProxyTunnel proxyTunnel, ProxyOptions proxyOptions, int keepAlive, bool forceIPv4)
      : this(host, port, EncodingProvider.GetDefaultEncoding(), connectionTimeout, sslOptions, sshOptions, sshTunnel, proxyTunnel, proxyOptions, keepAlive, forceIPv4)
    {
    }

    public NetworkConnection(string host, int port, Encoding encoding, int connectionTimeout, SslOptions sslOptions, SshOptions sshOptions, SshTunnel sshTunnel,
      ProxyTunnel proxyTunnel, ProxyOptions proxyOptions, int keepAlive, bool forceIPv4)
    {
      this.encoding = encoding ?? EncodingProvider.GetDefaultEncoding();
      if (sshOptions != null)
      {
        ShacklesSecurity.SecurityCheck(1);
        SshTunnelStream ssh = new SshTunnelStream(host, port);
        ssh.SetHost(sshOptions.Host);
        ssh.SetSshPort(sshOptions.Port);
        ssh.SetSshUserName(sshOptions.User);
        ssh.SetSshPassword(sshOptions.Password);
        ssh.SetCipherList(sshOptions.CipherList);
        ssh.SetPrivateKeyUrl(sshOptions.PrivateKey ?? string.Empty);
        ssh.SetKeyPassphrase(sshOptions.Passphrase);
        ssh.SetAuthenticationType((AuthenticationType)(int)sshOptions.AuthenticationType);
        ssh.SetKeyUrl(sshOptions.StrictHostKeyChecking ? (sshOptions.HostKey ?? string.Empty) : string.Empty);
        ssh.SetLogger(sshTunnel);
        ssh.SetCredentials(proxyTunnel);
        ssh.KeepAlive = keepAlive;
        transport = ssh;
      }
      else
      {
        ProxyTcpStream tcp = new ProxyTcpStream(ResolveHost(host, forceIPv4), port, 0, keepAlive);
        if (proxyOptions != null && !Utils.IsEmpty(proxyOptions.Host))
          tcp.ProxyOptions = proxyOptions;
        transport = tcp;
      }
      transport.SetTimeout(connectionTimeout * 1000);
      transport.SetErrorHandler(PgSqlConnectionErrorHandler.Instance);
      transport.Connect();
      // Reads return what has arrived (this class buffers), rather than waiting for the whole count.
      transport.SetBuffering(false);
      stream = transport.GetStream();
      if (sslOptions != null)
        StartSsl(host, sslOptions);
    }

    private static string ResolveHost(string host, bool forceIPv4)
    {
      if (Utils.IsEmpty(host))
        return "localhost";
      if (forceIPv4 && !Utils.IsIpAddress(host))
      {
        foreach (IPAddress address in Dns.GetHostAddresses(host))
          if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
            return address.ToString();
      }
      return host;
    }

    /// <summary>Sends the SSLRequest; on 'S' the stream continues over TLS, on 'N' the server refuses SSL.</summary>
    private void StartSsl(string host, SslOptions sslOptions)
    {
      ShacklesSecurity.SecurityCheck(1);
      WriteInt32(8);
      WriteInt32(SslRequestCode);
      Flush();
      char answer = ReadChar();
      if (answer != 'S')
        throw new PgSqlException(ErrorMessages.GetString("SslConnectionIsNotAllowed"));

      X509Certificate2 caCertificate = Utils.IsEmpty(sslOptions.CACert) ? null : new X509Certificate2(StripUri(sslOptions.CACert));
      X509CertificateCollection clientCertificates = new X509CertificateCollection();
      if (!Utils.IsEmpty(sslOptions.Cert))
        clientCertificates.Add(LoadClientCertificate(StripUri(sslOptions.Cert), StripUri(sslOptions.Key)));

      SslStream ssl = new SslStream(stream, false, delegate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
      {
        // Without a CA certificate the server is not checked; with one, its chain must reach it.
        if (caCertificate == null)
          return true;
        if (certificate == null)
          return false;
        X509Chain check = new X509Chain();
        check.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
        check.ChainPolicy.VerificationFlags = X509VerificationFlags.AllowUnknownCertificateAuthority;
        check.ChainPolicy.ExtraStore.Add(caCertificate);
        if (!check.Build(new X509Certificate2(certificate)))
          return false;
        foreach (X509ChainElement element in check.ChainElements)
          if (element.Certificate.Thumbprint == caCertificate.Thumbprint)
            return true;
        return false;
      }, delegate(object sender, string targetHost, X509CertificateCollection local, X509Certificate remote, string[] issuers)
      {
        return local != null && local.Count > 0 ? local[0] : null;
      });
      ssl.AuthenticateAsClient(Utils.IsEmpty(host) ? "localhost" : host, clientCertificates, GetSslProtocol(sslOptions.TlsProtocol), false);
      stream = ssl;
      secure = true;
    }

    /// <summary>The TLS version named by "SSL TLS Protocol"; an empty value means TLS 1.1.</summary>
    private static SslProtocols GetSslProtocol(string tlsProtocol)
    {
      switch ((tlsProtocol ?? string.Empty).Trim())
      {
        case "1.0": return SslProtocols.Tls;
        case "1.2": return SslProtocols.Tls12;
        default: return SslProtocols.Tls11;
      }
    }

    private static string StripUri(string value)
    {
      return value.StartsWith("file://") ? value.Substring(7) : value;
    }

    private static X509Certificate2 LoadClientCertificate(string certFile, string keyFile)
    {
      X509Certificate2 certificate = new X509Certificate2(certFile);
      if (Utils.IsEmpty(keyFile))
        return certificate;
      RSA key = RSA.Create();
      key.ImportParameters(Devart.Security.PEM.LoadPrivateKey(keyFile));
      return certificate.CopyWithPrivateKey(key);
    }

    public Encoding Encoding
    {
      get { return encoding; }
      set { encoding = value ?? EncodingProvider.GetDefaultEncoding(); }
    }

    public bool IsSecure()
    {
      return secure;
    }

    public bool IsOpen()
    {
      return transport.IsOpen();
    }

    public int GetTimeout()
    {
      return transport.GetTimeout();
    }

    /// <summary>The read timeout in milliseconds; 0 waits without limit.</summary>
    public void SetTimeout(int milliseconds)
    {
      transport.SetTimeout(milliseconds);
    }

    public IPEndPoint GetRemoteEndPoint()
    {
      ProxyTcpStream tcp = transport as ProxyTcpStream;
      return tcp != null ? tcp.GetRemoteEndPoint() : new IPEndPoint(IPAddress.Loopback, 0);
    }

    public void SetCancelled(bool value)
    {
      cancelled = value;
    }

    public bool IsCancelled()
    {
      return cancelled;
    }

    /// <summary>The startup exchange is over: the connect timeout no longer applies to reads.</summary>
    public void EndStartup()
    {
    }

    public void Close()
    {
      try
      {
        if (secure)
          stream.Close();
      }
      catch (Exception)
      {
      }
      try
      {
        if (transport.IsOpen())
          transport.Disconnect();
      }
      catch (Exception)
      {
      }
    }

    #region Writing

    private void EnsureWrite(int count)
    {
      if (writeLength + count > writeBuffer.Length)
      {
        byte[] larger = new byte[Math.Max(writeBuffer.Length * 2, writeLength + count)];
        Buffer.BlockCopy(writeBuffer, 0, larger, 0, writeLength);
        writeBuffer = larger;
      }
    }

    public void WriteChar(char value)
    {
      EnsureWrite(1);
      writeBuffer[writeLength++] = (byte)value;
    }

    public void WriteInt16(short value)
    {
      EnsureWrite(2);
      writeBuffer[writeLength++] = (byte)(value >> 8);
      writeBuffer[writeLength++] = (byte)value;
    }

    public void WriteInt32(int value)
    {
      EnsureWrite(4);
      writeBuffer[writeLength++] = (byte)(value >> 24);
      writeBuffer[writeLength++] = (byte)(value >> 16);
      writeBuffer[writeLength++] = (byte)(value >> 8);
      writeBuffer[writeLength++] = (byte)value;
    }

    public void WriteBuffer(byte[] data, int offset, int count)
    {
      EnsureWrite(count);
      Buffer.BlockCopy(data, offset, writeBuffer, writeLength, count);
      writeLength += count;
    }

    public void WriteBytes(byte[] data)
    {
      WriteBuffer(data, 0, data.Length);
    }

    public void WriteBytes(byte[] data, int offset, int count)
    {
      WriteBuffer(data, offset, count);
    }

    public void WriteData(byte[] data)
    {
      WriteBytes(data);
    }

    /// <summary>Writes the text in the session encoding followed by a zero byte.</summary>
    public void WriteString(string value)
    {
      if (!string.IsNullOrEmpty(value))
        WriteBytes(encoding.GetBytes(value));
      WriteChar('\0');
    }

    /// <summary>Writes the text into a zero-padded field of the given size.</summary>
    public void WriteFixedString(string value, int size)
    {
      byte[] data = encoding.GetBytes(value ?? string.Empty);
      int count = Math.Min(data.Length, size);
      WriteBuffer(data, 0, count);
      EnsureWrite(size - count);
      for (int i = count; i < size; i++)
        writeBuffer[writeLength++] = 0;
    }

    /// <summary>Leaves room for a message length at the current position.</summary>
    public void ReserveLength()
    {
      lengthPosition = writeLength;
      WriteInt32(0);
    }

    /// <summary>Fills in the reserved length: the bytes from the length field to the end.</summary>
    public void CompleteMessage()
    {
      if (lengthPosition < 0)
        return;
      int length = writeLength - lengthPosition;
      writeBuffer[lengthPosition] = (byte)(length >> 24);
      writeBuffer[lengthPosition + 1] = (byte)(length >> 16);
      writeBuffer[lengthPosition + 2] = (byte)(length >> 8);
      writeBuffer[lengthPosition + 3] = (byte)length;
      lengthPosition = -1;
    }

    public void Flush()
    {
      if (writeLength > 0)
      {
        int count = writeLength;
        writeLength = 0;
        stream.Write(writeBuffer, 0, count);
      }
      stream.Flush();
    }

    #endregion

    #region Reading

    /// <summary>Set after the startup: called when a read times out (the command is cancelled on the server), then the read waits once more.</summary>
    public Action ReadTimedOut;

    private void Fill()
    {
      readPosition = 0;
      readLength = 0;
      try
      {
        readLength = stream.Read(readBuffer, 0, readBuffer.Length);
      }
      catch (PgSqlException e) when (e.InnerException is TimeoutException && ReadTimedOut != null)
      {
        ReadTimedOut();
        readLength = stream.Read(readBuffer, 0, readBuffer.Length);
      }
      if (readLength <= 0)
      {
        readLength = 0;
        VioIsClosedException closed = new VioIsClosedException();
        throw new PgSqlException(closed.Message, "08006", closed);
      }
    }

    private byte ReadByte()
    {
      if (readPosition >= readLength)
        Fill();
      return readBuffer[readPosition++];
    }

    public char ReadChar()
    {
      return (char)ReadByte();
    }

    public short ReadInt16()
    {
      int b1 = ReadByte();
      int b2 = ReadByte();
      return (short)((b1 << 8) | b2);
    }

    public int ReadInt32()
    {
      int b1 = ReadByte();
      int b2 = ReadByte();
      int b3 = ReadByte();
      int b4 = ReadByte();
      return (b1 << 24) | (b2 << 16) | (b3 << 8) | b4;
    }

    /// <summary>Reads a zero-terminated text in the session encoding.</summary>
    public string ReadString()
    {
      MemoryStream bytes = null;
      while (true)
      {
        if (readPosition >= readLength)
          Fill();
        int end = Array.IndexOf(readBuffer, (byte)0, readPosition, readLength - readPosition);
        if (end >= 0)
        {
          string text;
          if (bytes == null)
            text = encoding.GetString(readBuffer, readPosition, end - readPosition);
          else
          {
            bytes.Write(readBuffer, readPosition, end - readPosition);
            text = encoding.GetString(bytes.GetBuffer(), 0, (int)bytes.Length);
          }
          readPosition = end + 1;
          return text;
        }
        if (bytes == null)
          bytes = new MemoryStream();
        bytes.Write(readBuffer, readPosition, readLength - readPosition);
        readPosition = readLength;
      }
    }

    /// <summary>Reads exactly count bytes into the buffer.</summary>
    public void ReadInto(byte[] buffer, int offset, int count)
    {
      while (count > 0)
      {
        if (readPosition >= readLength)
        {
          if (count >= readBuffer.Length)
          {
            int read = stream.Read(buffer, offset, count);
            if (read <= 0)
            {
              VioIsClosedException closed = new VioIsClosedException();
              throw new PgSqlException(closed.Message, "08006", closed);
            }
            offset += read;
            count -= read;
            continue;
          }
          Fill();
        }
        int chunk = Math.Min(count, readLength - readPosition);
        Buffer.BlockCopy(readBuffer, readPosition, buffer, offset, chunk);
        readPosition += chunk;
        offset += chunk;
        count -= chunk;
      }
    }

    public void ReadBuffer(byte[] buffer, int offset, int count)
    {
      ReadInto(buffer, offset, count);
    }

    public void ReadFully(byte[] buffer)
    {
      ReadInto(buffer, 0, buffer.Length);
    }

    public byte[] ReadBytes(int count)
    {
      byte[] data = new byte[count];
      ReadInto(data, 0, count);
      return data;
    }

    public void ReadBytes(byte[] buffer, int offset, int count)
    {
      ReadInto(buffer, offset, count);
    }

    public byte[] ReadByteArray(int count)
    {
      return ReadBytes(count);
    }

    #endregion
  }
}
