using System.ComponentModel;
using CryptoTransforms;

namespace Devart.Data.PostgreSql
{
  /// <summary>The SSL settings of a connection (SSLMode, SSL CA Cert/Cert/Key, cipher list, TLS protocol).</summary>
  [TypeConverter(typeof(ExpandableObjectConverter))]
  public class SslOptions
  {
    private string cipherList = string.Empty;
    private string caCert = string.Empty;
    private string cert = string.Empty;
    private string key = string.Empty;
    private SslMode sslMode = SslMode.Disable;
    private string tlsProtocol = string.Empty;
    private bool old;
    private SslOptionChangedHandler changed;

    public SslOptions()
    {
    }

    public SslOptions(string cipherList, string caCert, string cert, string key, SslMode sslMode, string tlsProtocol)
      : this(cipherList, caCert, cert, key, sslMode, tlsProtocol, false)
    {
    }

    public SslOptions(string cipherList, string caCert, string cert, string key, SslMode sslMode, string tlsProtocol, bool old)
    {
      this.cipherList = cipherList ?? string.Empty;
      this.caCert = caCert ?? string.Empty;
      this.cert = cert ?? string.Empty;
      this.key = key ?? string.Empty;
      this.sslMode = sslMode;
      this.tlsProtocol = tlsProtocol ?? string.Empty;
      this.old = old;
    }

    /// <summary>Subscribes a change handler.</summary>
    internal void AddChangedHandler(SslOptionChangedHandler handler)
    {
      changed += handler;
    }

    /// <summary>Unsubscribes a change handler.</summary>
    internal void RemoveChangedHandler(SslOptionChangedHandler handler)
    {
      changed -= handler;
    }

    private void OnChanged(string keyword, object value)
    {
      SslOptionChangedHandler handler = changed;
      if (handler != null)
        handler(keyword, value);
    }

    [DefaultValue(SslMode.Disable)]
    public SslMode SslMode
    {
      get { return sslMode; }
      set { if (sslMode != value) { sslMode = value; OnChanged("SSLMode", value); } }
    }

    [DefaultValue("")]
    public string CipherList
    {
      get { return cipherList; }
      set { if (cipherList != value) { cipherList = value ?? string.Empty; OnChanged("SSL Cipher List", cipherList); } }
    }

    [DefaultValue("")]
    public string CACert
    {
      get { return caCert; }
      set { if (caCert != value) { caCert = value ?? string.Empty; OnChanged("SSL CA Cert", caCert); } }
    }

    [DefaultValue("")]
    public string Cert
    {
      get { return cert; }
      set { if (cert != value) { cert = value ?? string.Empty; OnChanged("SSL Cert", cert); } }
    }

    [DefaultValue("")]
    public string Key
    {
      get { return key; }
      set { if (key != value) { key = value ?? string.Empty; OnChanged("SSL Key", key); } }
    }

    [DefaultValue("")]
    public string TlsProtocol
    {
      get { return tlsProtocol; }
      set { if (tlsProtocol != value) { tlsProtocol = value ?? string.Empty; OnChanged("SSL TLS Protocol", tlsProtocol); } }
    }

    [DefaultValue(false)]
    public bool Old
    {
      get { return old; }
      set { if (old != value) { old = value; OnChanged("SSL Old", value); } }
    }

    /// <summary>True when any value differs from its default.</summary>
    public bool ShouldSerialize()
    {
      return sslMode != SslMode.Disable || cipherList.Length > 0 || caCert.Length > 0 || cert.Length > 0 || key.Length > 0 || tlsProtocol.Length > 0 || old;
    }

    public override string ToString()
    {
      return sslMode.ToString();
    }
  }
}
