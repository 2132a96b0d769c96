/*
 * Keeps the connection protocol choice (direct, SSH or SSL) together with its SSH and SSL
 * settings, and copies them to and from a PgSqlConnectionStringBuilder. ReadFromBuilder works out
 * the protocol from the builder and then loads both settings objects. WriteToBuilder writes back
 * only the settings of the active protocol. The settings objects are created once in the
 * constructor and their setters are private, so references returned by the getters stay valid for
 * the life of the config.
 */
using Devart.Data.PostgreSql;

namespace ConnectionSettings
{
  internal class ConnectionConfig
  {
    private ConnectionProtocol protocol;
    private SshSettings ssh;
    private SslSettings ssl;

    public ConnectionConfig()
    {
      // These are the only SshSettings and SslSettings instances this config ever holds, because
      // the setters are private and called only here.
      SetSshSettings(new SshSettings());
      SetSslSettings(new SslSettings());
    }
    
    public ConnectionProtocol Protocol
    {
      get { return protocol; }
      set { protocol = value; }
    }
            
    public SshSettings GetSshSettings()
    {
      return ssh;
    }

    private void SetSshSettings(SshSettings value)
    {
      ssh = value;
    }

    public SslSettings GetSslSettings()
    {
      return ssl;
    }

    private void SetSslSettings(SslSettings value)
    {
      ssl = value;
    }

    public void ReadFromBuilder(PgSqlConnectionStringBuilder connection)
    {
      // The order gives SSL priority: a builder with SslMode Require and a non-empty SshHost reads
      // as Ssl, and Direct is chosen only when neither holds.
      if (connection.SslMode == SslMode.Require)
        Protocol = ConnectionProtocol.Ssl;
      else if (!string.IsNullOrEmpty(connection.SshHost))
        Protocol = ConnectionProtocol.Ssh;
      else
        Protocol = ConnectionProtocol.Direct;

      // Both settings objects are loaded whatever the protocol is, so values for the inactive
      // protocol are kept if the user switches protocol later.
      GetSshSettings().LoadFromBuilder(connection);
      GetSslSettings().LoadFromBuilder(connection);
    }

    public void WriteToBuilder(PgSqlConnectionStringBuilder connection)
    {
      // Only the active protocol's settings are written. Direct writes nothing, and fields of the
      // other protocol already in the builder are left as they are, except that SslMode Require
      // is cleared when Ssl is not the active protocol.
      if (Protocol != ConnectionProtocol.Ssl && connection.SslMode == SslMode.Require)
        connection.SslMode = SslMode.Disable;
      // SslSettings.SaveToBuilder sets SslMode to Require, which is the value ReadFromBuilder
      // checks, so an Ssl config reads back as Ssl.
      if (Protocol == ConnectionProtocol.Ssh)
        GetSshSettings().SaveToBuilder(connection);
      else if (Protocol == ConnectionProtocol.Ssl)
        GetSslSettings().SaveToBuilder(connection);
    }
  }

  internal class SshSettings
  {
    private string host;
    private int port;
    private string user;
    private string password;
    private SshAuthenticationType type;
    private string privateKey;
    private string passphrase;
    private bool allowSavingPassword;
    private bool allowSavingPassphrase;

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

    public string User
    {
      get { return user; }
      set { user = value; }
    }

    public string Password
    {
      get { return password; }
      set { password = value; }
    }

    public SshAuthenticationType GetAuthenticationType()
    {
      return type;
    }

    public void SetAuthenticationType(SshAuthenticationType value)
    {
      type = value;
    }

    public string PrivateKey
    {
      get { return privateKey; }
      set { privateKey = value; }
    }

    public string Passphrase
    {
      get { return passphrase; }
      set { passphrase = value; }
    }

    public bool AllowSavingPassword
    {
      get { return allowSavingPassword; }
      set { allowSavingPassword = value; }
    }

    public bool AllowSavingPassphrase
    {
      get { return allowSavingPassphrase; }
      set { allowSavingPassphrase = value; }
    }

    /// <summary>
    /// Copies every SSH field straight from the builder, password and passphrase included.
    /// AllowSavingPassword and AllowSavingPassphrase are neither read nor written here or in
    /// SaveToBuilder.
    /// </summary>
    public void LoadFromBuilder(PgSqlConnectionStringBuilder connection)
    {
      SetAuthenticationType(connection.SshAuthenticationType);
      Host = connection.SshHost;
      Passphrase = connection.SshPassphrase;
      Password = connection.SshPassword;
      Port = connection.SshPort;
      PrivateKey = connection.SshPrivateKey;
      User = connection.SshUser;
    }

    public void SaveToBuilder(PgSqlConnectionStringBuilder connection)
    {
      connection.SshAuthenticationType = GetAuthenticationType();
      connection.SshHost = Host;
      connection.SshPassphrase = Passphrase;
      connection.SshPassword = Password;
      connection.SshPort = Port;
      connection.SshPrivateKey = PrivateKey;
      connection.SshUser = User;
    }
  }

  internal class SslSettings
  {
    /// <summary>
    /// The entry at index 2 ("1.2") is the default that LoadFromBuilder uses when the builder has
    /// no TLS protocol.
    /// </summary>
    public static readonly string[] TlsVersions = new string[] { "1.0", "1.1", "1.2" };

    private string caCertificate;
    private string clientCertificate;
    private string clientKey;
    private string cipherList;
    private string tlsVersion;


    public string SslCACert
    {
      get { return caCertificate; }
      set { caCertificate = value; }
    }

    public string SslCert
    {
      get { return clientCertificate; }
      set { clientCertificate = value; }
    }

    public string SslKey
    {
      get { return clientKey; }
      set { clientKey = value; }
    }

    public string SslCipherList
    {
      get { return cipherList; }
      set { cipherList = value; }
    }
    
    public string TlsVersion
    {
      get { return tlsVersion; }
      set { tlsVersion = value; }
    }
    public void LoadFromBuilder(PgSqlConnectionStringBuilder connection)
    {
      SslCACert = connection.SslCACert;
      SslCert = connection.SslCert;
      SslKey = connection.SslKey;
      SslCipherList = connection.SslCipherList;
      // A null or empty SslTlsProtocol becomes "1.2". For example, a builder with no TLS setting
      // loads with TlsVersion "1.2", and SaveToBuilder later writes "1.2" back.
      TlsVersion = string.IsNullOrEmpty(connection.SslTlsProtocol) ? TlsVersions[2] : connection.SslTlsProtocol;
    }

    public void SaveToBuilder(PgSqlConnectionStringBuilder connection)
    {
      connection.SslCACert = SslCACert;
      connection.SslCert = SslCert;
      connection.SslKey = SslKey;
      connection.SslCipherList = SslCipherList;
      // SslMode is forced to Require on every save. This is the marker ReadFromBuilder uses to
      // detect the Ssl protocol.
      connection.SslMode = SslMode.Require;
      connection.SslTlsProtocol = TlsVersion;
    }
  }
}
