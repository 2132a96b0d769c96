/*
 * Opens a TCP connection to a host, either directly or through an HTTP proxy tunnel set up with a
 * CONNECT request. OnProxyConfigured picks the path, and both paths end in ConnectSocket.
 * ConnectSocket creates the TcpClient and applies the no-delay, receive-timeout, buffer-size and
 * keep-alive settings. ReadRaw and WriteRaw use the resulting stream until CloseStream closes the
 * client, and timeout-like read errors become TimeoutException.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace CryptoTransforms
{
    internal class ProxyTcpStream : SocketTransportBase
    {
        private string host;
        private int port;
        private int receiveBufferSize;
        private int keepAliveInterval;
        private TcpClient tcpClient;
        private Stream stream;
        private bool direct;
        /// <summary>
        /// The receive timeout is kept here so that a value set before connecting is applied when
        /// the socket is created.
        /// </summary>
        private int timeout;

        public ProxyTcpStream(string host, int port) : this(host, port, 0, 0)
        {
        }

        public ProxyTcpStream(string host, int port, int receiveBufferSize, int keepAliveInterval)
        {
            this.host = host;
            this.port = port;
            this.receiveBufferSize = receiveBufferSize;
            this.keepAliveInterval = keepAliveInterval;
            // Finalization is suppressed for this object here, and for the stream and socket
            // later. Releasing them therefore relies on CloseStream being called.
            GC.SuppressFinalize(this);
        }

        public bool IsDirect()
        {
            return direct;
        }

        public void SetDirect(bool value)
        {
            direct = value;
        }

        protected override void OnProxyConfigured(bool useProxy)
        {
            if (useProxy)
            {
                stream = ConnectThroughProxy();
            }
            else
            {
                stream = ConnectSocket(host, port);
            }

            GC.SuppressFinalize(stream);
        }

        private Stream ConnectThroughProxy()
        {
            try
            {
                // In the proxy path the socket connects to the proxy, so tcpClient, IsOpen and
                // GetRemoteEndPoint all refer to that socket. A failure to connect becomes
                // ProxyException.
                stream = ConnectSocket(ProxyOptions.Host, ProxyOptions.Port);
            }
            catch (Exception e)
            {
                throw new Devart.Common.ProxyException(e);
            }
            byte[] request;
            Encoding encoding = Encoding.Default;
            byte[] response;
            int received;
            // With a user name, the request uses HTTP/1.1 and a Basic Proxy-Authorization header
            // holding user:password in Base64 over Encoding.Default. Without one it is a bare
            // HTTP/1.0 CONNECT. Both forms name the final target's host:port and the user agent.
            if (!string.IsNullOrEmpty(ProxyOptions.User))
            {
                byte[] credentials = encoding.GetBytes(ProxyOptions.User + ":" + ProxyOptions.Password);
                string encodedCredentials = Convert.ToBase64String(credentials, 0, credentials.Length);
                request = encoding.GetBytes(string.Format("CONNECT {0}:{1} HTTP/1.1\r\nUser-Agent: {3}\r\nProxy-Authorization: Basic {2}\r\n\r\n", new object[] { host, port, encodedCredentials, GetUserAgent() }));
            }
            else
            {
                request = encoding.GetBytes(string.Format("CONNECT {0}:{1} HTTP/1.0\r\nUser-Agent: {2}\r\n\r\n", host, port, GetUserAgent()));
            }
            stream.Write(request, 0, request.Length);
            response = new byte[2000];
            // The reply is read up to the end of its headers only, so bytes the server sends after
            // it stay in the stream.
            received = 0;
            // Reading stops at the blank line that ends the headers, at end of stream, or after
            // 2000 bytes. The status check still runs on whatever was read.
            while (received < response.Length && stream.Read(response, received, 1) == 1)
            {
                received++;
                if (received >= 4 && response[received - 1] == '\n' && response[received - 2] == '\r' && response[received - 3] == '\n' && response[received - 4] == '\r')
                    break;
            }
            try
            {
                if (received == 0)
                {
                    throw new ApplicationException("Proxy returned no data.");
                }
                CheckProxyResponse(response);
                return stream;
            }
            catch (Exception e)
            {
                throw new Devart.Common.ProxyException(e);
            }
        }

        private void CheckProxyResponse(byte[] response)
        {
            // The regex finds the first HTTP version and status code anywhere in the reply.
            // Example: "HTTP/1.1 200 Connection established" passes, "HTTP/1.1 407" gives "HTTP
            // error 407", and "HTTP/2 200" fails the version check.
            Match match = Regex.Match(Encoding.ASCII.GetString(response), "HTTP/([0-9.]+)\\s(\\d+)");
            if (!match.Success || match.Groups.Count != 3)
            {
                throw new InvalidOperationException("Invalid response received.");
            }
            string version = match.Groups[1].Value;
            if (version != "1.1" && version != "1.0")
            {
                throw new InvalidOperationException("Unknown HTTP version: " + version + ". Only HTTP 1.1 and 1.0 are supported.");
            }
            string statusCode = match.Groups[2].Value;
            if (statusCode != "200")
            {
                throw new InvalidOperationException("HTTP error " + statusCode);
            }
        }

        private Stream ConnectSocket(string host, int port)
        {
            // In direct mode, Connect resolves a host name, while an IP literal is parsed first.
            // Otherwise the TcpClient constructor connects, and any failure other than
            // SocketException is wrapped in TcpConnectException.
            if (IsDirect())
            {
                tcpClient = new TcpClient();
                if (!Devart.Common.Utils.IsIpAddress(host))
                {
                    tcpClient.Connect(host, port);
                }
                else
                {
                    IPAddress address = IPAddress.Parse(host);
                    tcpClient.Connect(address, port);
                }
            }
            else
            {
                try
                {
                    tcpClient = new TcpClient(host, port);
                }
                catch (Exception e)
                {
                    if (e is SocketException)
                    {
                        throw;
                    }
                    throw new TcpConnectException(e);
                }
            }
            tcpClient.NoDelay = true;
            // TcpClient treats a timeout of 0 as no limit. The buffer size and keep-alive are
            // applied only when positive.
            tcpClient.ReceiveTimeout = timeout;
            if (receiveBufferSize > 0)
            {
                tcpClient.ReceiveBufferSize = receiveBufferSize;
            }
            if (keepAliveInterval > 0)
            {
                SocketTuning.EnableKeepAlive(tcpClient.Client, keepAliveInterval);
            }
            GC.SuppressFinalize(tcpClient.Client);
            return tcpClient.GetStream();
        }

        protected override void CloseStream()
        {
            if (tcpClient != null)
            {
                tcpClient.Close();
            }
            // Clearing the stream makes later ReadRaw and WriteRaw calls throw
            // InvalidOperationException.
            stream = null;
        }

        protected override int ReadRaw(byte[] buffer, int offset, int count)
        {
            if (stream == null)
            {
                throw new InvalidOperationException("Stream not opened.");
            }
            try
            {
                return stream.Read(buffer, offset, count);
            }
            catch (Exception e)
            {
                // Timeouts are rethrown as TimeoutException carrying the original exception; every
                // other failure propagates.
                if (IsTimeoutException(e))
                {
                    throw new TimeoutException(ErrorMessages.GetString("Timeout_Exception"), e);
                }
                throw e;
            }
        }

        protected override bool IsTimeoutException(Exception exception)
        {
            // Only an IOException whose inner SocketException reports TimedOut or WouldBlock
            // counts; a bare SocketException does not.
            IOException ioException = exception as IOException;
            if (ioException != null)
            {
                SocketException socketException = ioException.InnerException as SocketException;
                // Mono reports a receive timeout as WouldBlock.
                if (socketException != null && (socketException.SocketErrorCode == SocketError.TimedOut || socketException.SocketErrorCode == SocketError.WouldBlock))
                {
                    return true;
                }
            }
            return false;
        }

        protected override void WriteRaw(byte[] buffer, int offset, int count)
        {
            if (stream == null)
            {
                throw new InvalidOperationException("Stream not opened.");
            }
            stream.Write(buffer, offset, count);
        }

        public override int GetTimeout()
        {
            // Reads back the live socket's value when one exists, so the field stays in step with
            // it.
            if (tcpClient != null)
            {
                timeout = tcpClient.ReceiveTimeout;
            }
            return timeout;
        }

        public override void SetTimeout(int value)
        {
            timeout = value;
            if (tcpClient != null)
            {
                tcpClient.ReceiveTimeout = timeout;
            }
        }

        public override bool IsOpen()
        {
            bool open = base.IsOpen();
            if (open && tcpClient != null)
            {
                // The connection counts as open only while the base flag is set and the socket
                // still reports Connected.
                return tcpClient.Connected;
            }
            return open;
        }

        public IPEndPoint GetRemoteEndPoint()
        {
            if (tcpClient != null)
            {
                return (IPEndPoint)tcpClient.Client.RemoteEndPoint;
            }
            return null;
        }
    }
}
