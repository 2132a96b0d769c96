using System.ComponentModel;

namespace Devart.Common
{
  /// <summary>The HTTP proxy a connection goes through (Proxy Host/Port/User/Password).</summary>
  [TypeConverter(typeof(ProxyOptionsConverter))]
  public class ProxyOptions
  {
    internal const string ProxyHostKeyword = "Proxy Host";
    internal const string ProxyPortKeyword = "Proxy Port";
    internal const string ProxyUserKeyword = "Proxy User";
    internal const string ProxyPasswordKeyword = "Proxy Password";

    private string host = string.Empty;
    private int port = 3128;
    private string user = string.Empty;
    private string password = string.Empty;

    public ProxyOptions()
    {
    }

    public ProxyOptions(string host, int port, string user, string password)
    {
      this.host = host ?? string.Empty;
      this.port = port;
      this.user = user ?? string.Empty;
      this.password = password ?? string.Empty;
    }

    /// <summary>Raised with the connection string keyword and the new value when a property changes.</summary>
    public event ProxyOptionsPropertyChanged PropertyChanged;

    private void OnChanged(string keyword, object value)
    {
      ProxyOptionsPropertyChanged handler = PropertyChanged;
      if (handler != null)
        handler(keyword, value);
    }

    [DefaultValue("")]
    public string Host
    {
      get { return host; }
      set { if (host != value) { host = value ?? string.Empty; OnChanged(ProxyHostKeyword, host); } }
    }

    [DefaultValue(3128)]
    public int Port
    {
      get { return port; }
      set { if (port != value) { port = value; OnChanged(ProxyPortKeyword, port); } }
    }

    [DefaultValue("")]
    public string User
    {
      get { return user; }
      set { if (user != value) { user = value ?? string.Empty; OnChanged(ProxyUserKeyword, user); } }
    }

    [DefaultValue("")]
    [PasswordPropertyText(true)]
    public string Password
    {
      get { return password; }
      set { if (password != value) { password = value ?? string.Empty; OnChanged(ProxyPasswordKeyword, password); } }
    }

    /// <summary>True when any value differs from its default, that is, a proxy is configured.</summary>
    public bool ShouldSerialize()
    {
      return host.Length > 0 || port != 3128 || user.Length > 0 || password.Length > 0;
    }

    public override string ToString()
    {
      return host.Length == 0 ? string.Empty : host + ":" + port;
    }
  }
}
