using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Devart.Data.PostgreSql;
using Xunit;

namespace Provider.Tests
{
  public class TransportTests
  {
    [Fact]
    public void SslRequireConnectsOverTls()
    {
      string ca = Pg.Env("H006_SSL_CA", null);
      Assert.False(string.IsNullOrEmpty(ca), "H006_SSL_CA is set by .ci/setup.d/006-provider.sh");
      using (PgSqlConnection connection = Pg.Open("Pooling=false;SSLMode=Require;SSL TLS Protocol=1.2;SSL CA Cert=file://" + ca))
        Assert.Equal(true, Pg.Scalar(connection, "SELECT ssl FROM pg_stat_ssl WHERE pid = pg_backend_pid()"));
    }

    [Fact]
    public void SshTunnelCarriesTheSession()
    {
      string port = Pg.Env("H006_SSH_PORT", null);
      Assert.False(string.IsNullOrEmpty(port), "H006_SSH_PORT is set by .ci/setup.d/006-provider.sh");
      string extra = string.Format("Pooling=false;SSH Host=127.0.0.1;SSH Port={0};SSH User={1};SSH Authentication Type=PublicKey;SSH Private Key={2}",
        port, Pg.Env("H006_SSH_USER", "root"), Pg.Env("H006_SSH_KEY", ""));
      using (PgSqlConnection connection = Pg.Open(extra))
        Assert.Equal(1, Pg.Scalar(connection, "SELECT 1"));
    }

    /// <summary>A one-connection HTTP CONNECT proxy on loopback that records the request line.</summary>
    private sealed class ConnectProxy : IDisposable
    {
      private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
      public string RequestLine;

      public ConnectProxy()
      {
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
      }

      public int Port
      {
        get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
      }

      private void Serve()
      {
        using (TcpClient client = listener.AcceptTcpClient())
        {
          NetworkStream stream = client.GetStream();
          StringBuilder header = new StringBuilder();
          while (!header.ToString().EndsWith("\r\n\r\n"))
            header.Append((char)stream.ReadByte());
          RequestLine = header.ToString().Split('\r')[0];
          string[] target = RequestLine.Split(' ')[1].Split(':');
          using (TcpClient server = new TcpClient(target[0], int.Parse(target[1])))
          {
            byte[] ok = Encoding.ASCII.GetBytes("HTTP/1.0 200 Connection established\r\n\r\n");
            stream.Write(ok, 0, ok.Length);
            NetworkStream upstream = server.GetStream();
            Thread back = new Thread(() => Copy(upstream, stream)) { IsBackground = true };
            back.Start();
            Copy(stream, upstream);
          }
        }
      }

      private static void Copy(Stream from, Stream to)
      {
        byte[] buffer = new byte[8192];
        try
        {
          int count;
          while ((count = from.Read(buffer, 0, buffer.Length)) > 0)
            to.Write(buffer, 0, count);
        }
        catch (Exception)
        {
        }
      }

      public void Dispose()
      {
        listener.Stop();
      }
    }

    [Fact]
    public void HttpProxyConnectsThrough()
    {
      using (ConnectProxy proxy = new ConnectProxy())
      {
        using (PgSqlConnection connection = Pg.Open("Pooling=false;Proxy Host=127.0.0.1;Proxy Port=" + proxy.Port))
          Assert.Equal(1, Pg.Scalar(connection, "SELECT 1"));
        Assert.StartsWith("CONNECT " + Pg.Env("PGHOST", "127.0.0.1") + ":", proxy.RequestLine);
      }
    }
  }
}
