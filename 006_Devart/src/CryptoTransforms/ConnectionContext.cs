using System;
using System.Data;
using System.Data.Common;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Devart.Common;
using Devart.Data.PostgreSql;
using Devart.DbForge.Data;

namespace CryptoTransforms
{
  /// <summary>
  /// One PostgreSQL session: connects through the wire protocol (3.0, or 2.0 when asked),
  /// authenticates, reads the server's settings (version, integer_datetimes, bytea_output),
  /// sets datestyle/client encoding, initial schema and application name, and serves the
  /// commands, readers, large objects and notifications of its owner connection.
  /// </summary>
  internal class ConnectionContext : ProviderConnectionBase
  {
    private readonly PostgreSqlConnectionOptions options;
    private ProtocolConnectionBase protocol;
    private string serverVersion;
    private string serverVersionNormalized = string.Empty;
    private bool integerDateTimes = true;
    private bool hexByteaOutput;
    private int geometryTypeOid = -1;
    private int geographyTypeOid = -1;
    private bool isRedshift;
    private bool doomed;
    private bool disconnected;
    private LargeObjectApi largeObjectApi;
    private string database;

    public ConnectionContext(PostgreSqlConnectionOptions options, PgSqlConnection owner)
    {
      this.options = options;
      this.connectionOptions = options;
      database = options.Database;
      try
      {
        Connect(owner);
        SetupConnection(owner);
      }
      catch
      {
        Disconnect();
        throw;
      }
    }

    private void Connect(PgSqlConnection owner)
    {
      ProductLicense.Check(1);
      if (options.Protocol == Devart.Data.PostgreSql.ProtocolVersion.Ver20)
        protocol = new Protocol20Handler(this);
      else
        protocol = new ProtocolV3Session(this);
      if (owner != null)
      {
        protocol.SetSshTunnel(new SshTunnel(delegate(string name, string instruction, string[] prompts, string[] responses)
        {
          owner.RaiseAuthenticationPrompt(name, instruction, prompts, responses);
        }));
        protocol.SetProxyTunnel(new ProxyTunnel(delegate(string warning, string host, int port, string keyType, string md5Fingerprint, string sha1Fingerprint, ref SshHostKeyConfirmation confirmation)
        {
          owner.RaiseSshHostKeyConfirmation(host, sha1Fingerprint, 0, keyType, warning, md5Fingerprint, ref confirmation);
        }));
      }
      Encoding encoding = GetOptionsEncoding();
      try
      {
        protocol.Connect(options.Host, options.Port, options.GetConnectionTimeout(), options.Database, options.UserId, options.Password,
          options.IntegratedSecurity, GetSslOptions(), GetSshOptions(), GetProxyOptions(), options.KeepAlive, options.ForceIPv4, encoding);
        // The connect timeout covered the startup only; commands set their own timeouts.
        protocol.SetConnectionTimeout(0);
      }
      catch (Exception e)
      {
        throw WrapConnectError(e);
      }
    }

    /// <summary>Network failures while connecting become a connection-failure PgSqlException (SQLSTATE 08006).</summary>
    private static Exception WrapConnectError(Exception e)
    {
      if (e is PgSqlException || e is ProxyException)
        return e;
      Exception cause = e;
      if (cause is VioException && cause.InnerException != null)
        cause = cause.InnerException;
      if (cause is SocketException || cause is VioException || cause is System.IO.IOException || cause is TimeoutException
        || cause is System.Security.Authentication.AuthenticationException || cause is Renci.SshNet.Common.SshException)
      {
        return new PgSqlException(Severity.Error, "08006", cause.Message, "CONNECTION FAILURE", cause.HelpLink, 0, cause.StackTrace, cause.Source, 0,
          "", "", "", "", "", "", "", "", "");
      }
      return e;
    }

    private Encoding GetOptionsEncoding()
    {
      string charset = options.GetCharacterSet();
      if (options.Unicode || string.Compare(charset, "UTF8", StringComparison.OrdinalIgnoreCase) == 0 || string.Compare(charset, "UNICODE", StringComparison.OrdinalIgnoreCase) == 0)
        return Encoding.UTF8;
      if (!Utils.IsEmpty(charset))
        return EncodingProvider.GetEncoding(charset);
      return EncodingProvider.GetDefaultEncoding();
    }

    private SshOptions GetSshOptions()
    {
      SshOptions ssh = new SshOptions(options.GetSshHost(), options.GetSshPort(), options.GetSshUser(), options.GetSshPassword(), options.GetSshCipherList(),
        options.GetSshPrivateKey(), options.GetSshPassphrase(), options.GetSshAuthenticationType(), options.GetSshHostKey(), options.GetSshStrictHostKeyChecking());
      return ssh.ShouldSerialize() ? ssh : null;
    }

    private SslOptions GetSslOptions()
    {
      return new SslOptions(options.GetSslCipherList(), options.GetSslCaCert(), options.GetSslCert(), options.GetSslKey(), options.GetSslMode(), options.GetSslTlsProtocol(), options.GetSslOld());
    }

    private ProxyOptions GetProxyOptions()
    {
      ProxyOptions proxy = new ProxyOptions(options.GetProxyHost(), options.GetProxyPort(), options.GetProxyUser(), options.GetProxyPassword());
      return proxy.ShouldSerialize() && !Utils.IsEmpty(proxy.Host) ? proxy : null;
    }

    /// <summary>Runs a setup statement with the simple protocol and returns its reader, opened.</summary>
    private PgSqlDataReader RunSetupQuery(string sql, PgSqlConnection owner)
    {
      PgSqlDataReader2 statement = new PgSqlDataReader2(protocol, sql, true, true);
      PgSqlDataReader reader = new PgSqlDataReader(this, statement, owner);
      if (owner != null)
        PgSqlMonitor.OnExecute(MonitorTracePoint.BeforeEvent, new PgSqlCommand(sql, owner), sql, -1);
      reader.Open();
      if (owner != null)
        PgSqlMonitor.OnExecute(MonitorTracePoint.AfterEvent, new PgSqlCommand(sql, owner), sql, -1);
      return reader;
    }

    private string QueryFirstValue(string sql, PgSqlConnection owner)
    {
      PgSqlDataReader reader = RunSetupQuery(sql, owner);
      try
      {
        if (!reader.Read())
          return null;
        return reader.IsDBNull(0) ? null : reader.GetString(0);
      }
      finally
      {
        reader.Close();
      }
    }

    private void SetupConnection(PgSqlConnection owner)
    {
      serverVersion = QueryFirstValue("SELECT version()", owner);
      if (serverVersion == null)
        throw new PgSqlException(Severity.Error, "08006", "CONNECTION FAILURE", string.Empty, string.Empty, 0, string.Empty, string.Empty, 0,
          string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "SELECT version()");
      serverVersionNormalized = PgSqlUtils.NormalizeServerVersion(serverVersion);
      isRedshift = serverVersion.IndexOf("Redshift", StringComparison.InvariantCultureIgnoreCase) != -1;
      bool isDenodo = !isRedshift && serverVersion.IndexOf("Denodo", StringComparison.InvariantCultureIgnoreCase) != -1;
      bool isVertica = !isRedshift && !isDenodo && serverVersion.IndexOf("Vertica Analytic", StringComparison.InvariantCultureIgnoreCase) != -1;

      if (isRedshift || isVertica)
        integerDateTimes = true;
      else if (protocol.Version != Devart.Data.PostgreSql.ProtocolVersion.Ver20)
      {
        try
        {
          integerDateTimes = string.Compare((QueryFirstValue("show integer_datetimes", owner) ?? "").Trim(), "on", StringComparison.OrdinalIgnoreCase) == 0;
        }
        catch (PgSqlException ex)
        {
          integerDateTimes = false;
          PgSqlMonitor.OnError(ex, this);
        }
      }
      if (serverVersionNormalized.CompareTo("09.00") >= 0 && !isVertica)
      {
        try
        {
          hexByteaOutput = string.Compare((QueryFirstValue("show bytea_output", owner) ?? "").Trim(), "hex", StringComparison.OrdinalIgnoreCase) == 0;
        }
        catch (PgSqlException ex)
        {
          hexByteaOutput = false;
          PgSqlMonitor.OnError(ex, this);
        }
      }
      SetUnicode(owner);
      if (!isRedshift && !isDenodo && !isVertica)
        GetPostgisOids(owner);
      SetInitialSchema(owner);
      SetApplicationName(owner);
    }

    private void SetUnicode(PgSqlConnection owner)
    {
      string query = "SET datestyle=ISO";
      string charset = options.GetCharacterSet();
      string encodingQuery = null;
      if (options.Unicode)
        encodingQuery = serverVersionNormalized.CompareTo("08.01") >= 0 ? "SET client_encoding='UTF8'" : "SET client_encoding='UNICODE'";
      else if (!Utils.IsEmpty(charset))
        encodingQuery = string.Format("SET client_encoding='{0}'", charset.Replace("'", "''"));
      if (encodingQuery != null)
        query = query + " ; " + encodingQuery;
      RunSetupQuery(query, owner).Close();
      protocol.GetSocketConnection().Encoding = GetOptionsEncoding();
    }

    private void GetPostgisOids(PgSqlConnection owner)
    {
      try
      {
        PgSqlDataReader reader = RunSetupQuery("SELECT oid, (SELECT oid FROM pg_type WHERE typname like 'geography') as dd  FROM pg_type WHERE typname like 'geometry'", owner);
        try
        {
          if (!reader.Read())
          {
            geometryTypeOid = geographyTypeOid = -1;
            return;
          }
          geometryTypeOid = reader.IsDBNull(0) ? -1 : reader.GetInt32(0);
          geographyTypeOid = reader.IsDBNull(1) ? -1 : reader.GetInt32(1);
        }
        finally
        {
          reader.Close();
        }
      }
      catch (PgSqlException ex)
      {
        geometryTypeOid = geographyTypeOid = -1;
        PgSqlMonitor.OnError(ex, this);
      }
    }

    private void SetInitialSchema(PgSqlConnection owner)
    {
      if (!Utils.IsEmpty(options.Schema))
      {
        string[] list = options.Schema.Split(',');
        for (int i = 0; i < list.Length; i++)
          list[i] = PgSqlUtils.QuoteIfNeed(PgSqlUtils.UnQuoteName(list[i].Trim()));
        RunSetupQuery("SET search_path TO " + string.Join(",", list) + ";", owner).Close();
      }
    }

    private void SetApplicationName(PgSqlConnection owner)
    {
      if (!Utils.IsEmpty(options.ApplicationName) && serverVersionNormalized.CompareTo("09.00") >= 0)
        RunSetupQuery("SET APPLICATION_NAME='" + options.ApplicationName.Replace("'", "''") + "';", owner).Close();
    }

    private void Disconnect()
    {
      if (disconnected || protocol == null)
        return;
      disconnected = true;
      PgSqlMonitor.OnDisconnect(MonitorTracePoint.BeforeEvent, this);
      NetworkConnection network = protocol.GetSocketConnection();
      try
      {
        if (network != null && !doomed)
          protocol.Disconnect();
      }
      catch (Exception)
      {
      }
      finally
      {
        if (network != null)
          network.Close();
      }
      PgSqlMonitor.OnDisconnect(MonitorTracePoint.AfterEvent, this);
    }

    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
      Disconnect();
    }

    public ProtocolConnectionBase Protocol
    {
      get { return protocol; }
    }

    public override string ServerVersion
    {
      get { return serverVersion; }
    }

    public override string ServerVersionNormalized
    {
      get { return serverVersionNormalized; }
    }

    public override ConnectionState State
    {
      get
      {
        NetworkConnection network = protocol == null ? null : protocol.GetSocketConnection();
        return !disconnected && !doomed && network != null && network.IsOpen() ? ConnectionState.Open : ConnectionState.Closed;
      }
    }

    public override Encoding GetEncoding()
    {
      return protocol.Encoding;
    }

    public override DbTransaction BeginTransaction(IsolationLevel isolationLevel)
    {
      PgSqlConnection owner = Owner as PgSqlConnection;
      if (owner == null)
        throw new InvalidOperationException(ErrorMessages.GetString("InternalConnectionWithoutProxy"));
      return new PgSqlTransaction(owner, isolationLevel);
    }

    protected override void ResetState(object owner)
    {
    }

    /// <summary>Sends ROLLBACK when the session goes back to the pool inside a transaction.</summary>
    protected override void OnBeforeReturn()
    {
      PgSqlConnection owner = Owner as PgSqlConnection;
      if (owner != null && owner.GetTransaction() != null)
      {
        try
        {
          RunSetupQuery("ROLLBACK", null).Close();
        }
        catch (Exception)
        {
          MarkForRemoval();
        }
        owner.SetTransaction(null);
      }
    }

    public override void ChangeDatabase(string newdb)
    {
      database = newdb;
    }

    public string Database
    {
      get { return database; }
    }

    public PostgreSqlConnectionOptions GetOptions()
    {
      return options;
    }

    public PostgreSqlConnectionOptions GetProviderOptions()
    {
      return options;
    }

    public PostgreSqlConnectionOptions GetConnectionParameters()
    {
      return options;
    }

    /// <summary>The network connection, which carries the session's encoding.</summary>
    public NetworkConnection GetEncodingSettings()
    {
      return protocol.GetSocketConnection();
    }

    public string GetServerVersion()
    {
      return serverVersionNormalized;
    }

    public Devart.Data.PostgreSql.ProtocolVersion GetProtocolVersion()
    {
      return protocol.Version;
    }

    /// <summary>The server's character set name as the session uses it.</summary>
    public string GetCharacterSet()
    {
      if (protocol.Encoding == Encoding.UTF8)
        return "UTF8";
      return options.GetCharacterSet();
    }

    public int GetDefaultCommandTimeout()
    {
      return options.GetDefaultCommandTimeout();
    }

    public bool GetHexBinaryFormat()
    {
      return hexByteaOutput;
    }

    /// <summary>Whether date/time values travel as integers (integer_datetimes).</summary>
    public bool GetBinaryTransfer()
    {
      return integerDateTimes;
    }

    /// <summary>integer_datetimes, for the binary value converters.</summary>
    public bool GetIntegerDateTimes()
    {
      return integerDateTimes;
    }

    /// <summary>The old 12-byte binary layouts of protocol 2.0 servers.</summary>
    public bool IsProtocol20()
    {
      return protocol.Version == Devart.Data.PostgreSql.ProtocolVersion.Ver20;
    }

    public int GetFirstBinaryOid()
    {
      return geometryTypeOid;
    }

    public int GetSecondBinaryOid()
    {
      return geographyTypeOid;
    }

    public int GetStringTypeOid()
    {
      return (int)PgSqlType.Text;
    }

    public int GetAltStringTypeOid()
    {
      return (int)PgSqlType.VarChar;
    }

    /// <summary>Whether the row description's format codes are kept as sent; the converters choose text or binary per type instead.</summary>
    public bool GetKeepsFormatCodes()
    {
      return false;
    }

    /// <summary>standard_conforming_strings is on from 9.1: backslashes in literals are plain characters.</summary>
    public bool GetUseConformantStrings()
    {
      return serverVersionNormalized.CompareTo("09.01") >= 0;
    }

    /// <summary>Values are written in the Redshift forms for a Redshift server.</summary>
    public bool GetValueFormatFlag()
    {
      return isRedshift;
    }

    public bool IsRedshift
    {
      get { return isRedshift; }
    }

    public bool GetOldDateTimeStamps()
    {
      return !integerDateTimes;
    }

    public bool GetAllowZeroDateTime()
    {
      return false;
    }

    /// <summary>True while a reader still fetches rows of a suspended portal on this session.</summary>
    public bool IsReading()
    {
      return protocol.GetState() == ProtocolState.PortalSuspended;
    }

    public LargeObjectApi GetLargeObjectApi()
    {
      if (largeObjectApi == null)
        largeObjectApi = new LargeObjectApi(this);
      return largeObjectApi;
    }

    /// <summary>Pings the server; a session that does not answer is doomed.</summary>
    public bool Ping()
    {
      if (protocol == null)
        return false;
      if (protocol.ShouldContinue(true, false))
        return true;
      DoomThisConnection();
      return false;
    }

    public bool CheckConnection()
    {
      return State == ConnectionState.Open && protocol.ShouldContinue(true, false);
    }

    public void CancelCurrentCommand()
    {
      if (protocol != null)
        protocol.CancelRequest();
    }

    /// <summary>A fatal error dooms the session, so it is dropped rather than pooled.</summary>
    public void HandleException(Exception e)
    {
      PgSqlException pgException = e as PgSqlException;
      if ((pgException != null && PgSqlUtils.IsFatalError(pgException)) || e is System.IO.IOException || e is SocketException || e is VioException)
        DoomThisConnection();
    }

    public void DoomThisConnection()
    {
      doomed = true;
      MarkForRemoval();
    }

    public void OnConnectionBroken()
    {
      DoomThisConnection();
    }

    public void OnNotices(PgSqlErrorCollection notices)
    {
      PgSqlConnection owner = GetOwnerOrFallback() as PgSqlConnection;
      if (owner != null)
        owner.RaiseInfoMessage(notices);
    }

    public void RaiseNotification(int processId, string channel, string payload)
    {
      PgSqlConnection owner = GetOwnerOrFallback() as PgSqlConnection;
      if (owner != null)
        owner.RaiseNotification(processId, channel, payload);
    }

    /// <summary>Calls a server function through the fast-path interface with int arguments; the first item is the function oid.</summary>
    public int CallIntFunction(int[] source)
    {
      byte[][] arguments = new byte[source.Length - 1][];
      for (int i = 1; i < source.Length; i++)
        arguments[i - 1] = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(source[i]));
      byte[] buffer = new byte[4];
      CallFunction(source[0], arguments, null, null, buffer, 0);
      return IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buffer, 0));
    }

    /// <summary>Calls a server function through the fast-path interface; the result goes into the buffer and its length is returned.</summary>
    public int CallFunction(int functionOid, byte[][] arguments, int[] offsets, int[] lengths, byte[] buffer, int bufferOffset)
    {
      return protocol.ReadBinaryRow(functionOid, arguments, offsets, lengths, buffer, bufferOffset);
    }
  }
}
