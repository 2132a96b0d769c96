using System.ComponentModel;
using CryptoTransforms;

namespace Devart.Data.PostgreSql
{
  /// <summary>The SSH tunnel settings of a connection (SSH Host/Port/User/Password/Private Key...).</summary>
  [TypeConverter(typeof(ExpandableObjectConverter))]
  public class SshOptions
  {
    private string host = string.Empty;
    private int port = 22;
    private string user = string.Empty;
    private string password = string.Empty;
    private string cipherList = string.Empty;
    private string privateKey = string.Empty;
    private string passphrase = string.Empty;
    private SshAuthenticationType authenticationType = SshAuthenticationType.Password;
    private string hostKey = string.Empty;
    private bool strictHostKeyChecking;
    private SshOptionChangedHandler changed;

    public SshOptions()
    {
    }

    public SshOptions(string host, int port, string user, string password, string cipherList, string privateKey, string passphrase, SshAuthenticationType authenticationType, string hostKey, bool strictHostKeyChecking)
    {
      this.host = host ?? string.Empty;
      this.port = port;
      this.user = user ?? string.Empty;
      this.password = password ?? string.Empty;
      this.cipherList = cipherList ?? string.Empty;
      this.privateKey = privateKey ?? string.Empty;
      this.passphrase = passphrase ?? string.Empty;
      this.authenticationType = authenticationType;
      this.hostKey = hostKey ?? string.Empty;
      this.strictHostKeyChecking = strictHostKeyChecking;
    }

    /// <summary>Subscribes a change handler.</summary>
    internal void AddChangedHandler(SshOptionChangedHandler handler)
    {
      changed += handler;
    }

    /// <summary>Unsubscribes a change handler.</summary>
    internal void RemoveChangedHandler(SshOptionChangedHandler handler)
    {
      changed -= handler;
    }

    private void OnChanged(string keyword, object value)
    {
      SshOptionChangedHandler handler = changed;
      if (handler != null)
        handler(keyword, value);
    }

    [DefaultValue("")]
    public string Host
    {
      get { return host; }
      set { if (host != value) { host = value ?? string.Empty; OnChanged("SSH Host", host); } }
    }

    [DefaultValue(22)]
    public int Port
    {
      get { return port; }
      set { if (port != value) { port = value; OnChanged("SSH Port", value); } }
    }

    [DefaultValue("")]
    public string User
    {
      get { return user; }
      set { if (user != value) { user = value ?? string.Empty; OnChanged("SSH User", user); } }
    }

    [DefaultValue("")]
    [PasswordPropertyText(true)]
    public string Password
    {
      get { return password; }
      set { if (password != value) { password = value ?? string.Empty; OnChanged("SSH Password", password); } }
    }

    [DefaultValue("")]
    public string CipherList
    {
      get { return cipherList; }
      set { if (cipherList != value) { cipherList = value ?? string.Empty; OnChanged("SSH Cipher List", cipherList); } }
    }

    [DefaultValue("")]
    public string PrivateKey
    {
      get { return privateKey; }
      set { if (privateKey != value) { privateKey = value ?? string.Empty; OnChanged("SSH Private Key", privateKey); } }
    }

    [DefaultValue("")]
    [PasswordPropertyText(true)]
    public string Passphrase
    {
      get { return passphrase; }
      set { if (passphrase != value) { passphrase = value ?? string.Empty; OnChanged("SSH Passphrase", passphrase); } }
    }

    [DefaultValue(SshAuthenticationType.Password)]
    public SshAuthenticationType AuthenticationType
    {
      get { return authenticationType; }
      set { if (authenticationType != value) { authenticationType = value; OnChanged("SSH Authentication Type", value); } }
    }

    [DefaultValue("")]
    public string HostKey
    {
      get { return hostKey; }
      set { if (hostKey != value) { hostKey = value ?? string.Empty; OnChanged("SSH Host Key", hostKey); } }
    }

    [DefaultValue(false)]
    public bool StrictHostKeyChecking
    {
      get { return strictHostKeyChecking; }
      set { if (strictHostKeyChecking != value) { strictHostKeyChecking = value; OnChanged("SSH Strict Host Key Checking", value); } }
    }

    /// <summary>True when an SSH host is set, that is, the connection goes through a tunnel.</summary>
    public bool ShouldSerialize()
    {
      return host.Length > 0;
    }

    public override string ToString()
    {
      return host.Length == 0 ? string.Empty : host + ":" + port;
    }
  }
}
