/*
 * Wraps another Vio in a TLS layer. The constructor takes over the inner connection's timeout,
 * turns off its buffering, and builds two option sets: one for TLS and one with no protocol.
 * Callers may load CA and client certificates from URL-like strings parsed by SplitCertificateURL,
 * narrow the protocol version and cipher list, and then Connect. TimeoutlessConnect opens the
 * inner Vio if needed and creates a SecureTcpClient over this object. Setting IsSecure then
 * switches the live stream between the two option sets, installing the request and verification
 * handlers when certificates were loaded. Reads and writes go through that client's stream, and
 * BufferedVio adds buffering on top.
 */
using System;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.IO;
using Devart.Security;
using Devart.Security.Ssh;
using Devart.Security.SSL;

using Devart.Cryptography;

namespace Devart.Common
{
  internal class SslVio : BufferedVio
  {
    private SecureTcpClient tcp;
    private SecurityOptions ssl3_opt;
    private SecurityOptions null_opt;
    private bool flag_isSecure;
    /// <summary>
    /// Null or empty means the server certificate is not checked manually. When it has entries,
    /// SetSecure installs CertificateVerifyEventHandler, which adds them to the remote
    /// certificate's store.
    /// </summary>
    private Certificate[] CACertificates;
    /// <summary>
    /// Null means no certificate request handler is installed. Only SetClientCertificate sets it,
    /// and that method also attaches the private key.
    /// </summary>
    private Certificate clientCertificate;

    private Vio vio;
    private const int MaxRecvSize = 131072;

    public SslVio(Vio vio)
    {
      this.vio = vio;
      // Turning off BufferedRead sends the inner Vio's reads straight to its UnbufferedRead. The
      // timeout moves to this object and is zeroed on the inner Vio, which then connects inline.
      // As a result, the time limit is applied once, by this object's ConnectInternal.
      if (vio is BufferedVio bufferedVio)
      {
        bufferedVio.BufferedRead = false;
        this.Timeout = bufferedVio.Timeout;
        bufferedVio.Timeout = 0;
      }

      // flag_isSecure is already false, so this setter does nothing here. This matters because
      // SetSecure needs tcp, which does not exist before Connect.
      this.IsSecure = false;
      // These options are handed to the stream when secure mode is switched on. They allow all
      // algorithms until Ciphers or SetTlsProtocol narrow them.
      this.ssl3_opt = new SecurityOptions(SecureProtocol.Tls1);
      this.ssl3_opt.Entity = ConnectionEnd.Client;
      this.ssl3_opt.AllowedAlgorithms = SslAlgorithms.ALL;
      // These options carry no protocol and are handed to the stream when switching back to plain
      // mode.
      this.null_opt = new SecurityOptions(SecureProtocol.None);
      this.null_opt.Entity = ConnectionEnd.Client;
    }

    ///////////////////////////////////////////////////////////////////////////
    //Manage specified certificates.
    ///////////////////////////////////////////////////////////////////////////
    public void SetCACertificate(string cert)
    {
      string id;
      StorageType storage;

      // SplitCertificateURL runs before the try, so its error for an unknown scheme is not
      // wrapped. Every failure inside the switch, including an unsupported storage, becomes an
      // SslException with InternalError. An empty or null string gives StorageType.None, which
      // clears CACertificates and disables manual verification at the next switch to secure mode.
      SplitCertificateURL(cert, out storage, out id);
      try
      {
        switch (storage)
        {
          case StorageType.File:
            CACertificates = Certificate.CreateCertsFromPemFile(id);
            break;
          case StorageType.WinStorage:
            // A store entry yields exactly one certificate, while file and binary PEM input may
            // yield several.
            CACertificates = new Certificate[]
            {
              this.CertificateFromStore(id)
            };
            break;
          case StorageType.Resource:
            CACertificates = new Certificate[]
            {
              Certificate.CreateFromResource(id),
            };
            break;
          case StorageType.Binary:
            CACertificates = Certificate.CreateCertsFromPemFile(Encoding.ASCII.GetBytes(id));
            break;
          case StorageType.Memory:
            CACertificates = new Certificate[]
            {
              InnerMemCryptStorage.GetCa(id),
            };
            break;
          case StorageType.None:
            CACertificates = null;
            break;
          default:
            throw new ArgumentException(string.Format("Storage type {0} is not supported.", storage));
        }
      }
      catch (Exception e)
      {
        throw new Devart.Security.SSL.SslException(e, AlertDescription.InternalError, "Cannot load CA certificate.");
      }
    }

    public void SetClientCertificate(string cert, string key)
    {
      string id;
      StorageType storage;

      // The certificate is loaded before the key. StorageType.None for the certificate clears it
      // and returns without reading the key argument at all.
      SplitCertificateURL(cert, out storage, out id);
      try
      {
        switch (storage)
        {
          case StorageType.File:
            clientCertificate = Certificate.CreateFromPemFile(id);
            break;
          case StorageType.WinStorage:
            clientCertificate = CertificateFromStore(id);
            break;
          case StorageType.Resource:
            clientCertificate = Certificate.CreateFromResource(id);
            break;
          case StorageType.Binary:
            clientCertificate = Certificate.CreateFromPemFile(Encoding.ASCII.GetBytes(id));
            break;
          case StorageType.Memory:
            clientCertificate = InnerMemCryptStorage.GetCert(id);
            break;
          case StorageType.None:
            clientCertificate = null;
            return;
          default:
            throw new ArgumentException(string.Format("Storage type {0} is not supported.", storage));
        }
      }
      catch (Exception e)
      {
        throw new Devart.Security.SSL.SslException(e, AlertDescription.InternalError, "Cannot load client certificate.");
      }

      SplitCertificateURL(key, out storage, out id);
      try
      {
        switch (storage)
        {
          case StorageType.File:
            clientCertificate.AssociateWithPrivateKeyFromPEM(id);
            break;
          case StorageType.Resource:
            clientCertificate.AssociateWithPrivateKeyFromResource(id);
            break;
          case StorageType.Binary:
            clientCertificate.AssociateWithPrivateKeyFromPEM(Encoding.ASCII.GetBytes(id));
            break;
          case StorageType.Memory:
            clientCertificate.AssociateWithPrivateKeyFromPEM(InnerMemCryptStorage.GetKey(id));
            break;
          case StorageType.None:
            throw new ArgumentException("Client key not found.");
          default:
            throw new ArgumentException(string.Format("Key storage type {0} is not supported.", storage));
        }
      }
      catch (Exception e)
      {
        throw new Devart.Security.SSL.SslException(e, AlertDescription.InternalError, "Cannot load client private key.");
      }
    }

    public void SetTlsProtocol(string protocolVersion)
    {
      // A null or empty version caps the preferred protocol at TLS 1.1. Otherwise only the trimmed
      // strings 1.0, 1.1 and 1.2 are accepted: " 1.2 " works, but "1.3" throws with a
      // ProtocolVersion alert.
      if (string.IsNullOrEmpty(protocolVersion))
      {
        ssl3_opt.MaxPreferredTlsProtocol = TlsProtocol.Tls11;
        return;
      }

      string pv = protocolVersion.Trim();
      switch (pv)
      {
        case "1.0":
          ssl3_opt.MaxPreferredTlsProtocol = TlsProtocol.Tls10;
          break;
        case "1.1":
          ssl3_opt.MaxPreferredTlsProtocol = TlsProtocol.Tls11;
          break;
        case "1.2":
          ssl3_opt.MaxPreferredTlsProtocol = TlsProtocol.Tls12;
          break;
        default:
          throw new SslException(AlertDescription.ProtocolVersion, string.Format("The specified TLS protocol version '{0}' is not valid.", pv));
      }
    }
    #region UnbufferedVio Members

    protected override void TimeoutlessConnect()
    {
      // An inner Vio that is already connected is reused rather than reopened. The secure client
      // is always built on this object, not directly on the inner Vio.
      if (vio.Connected == false)
      {
        vio.Connect();
      }

      tcp = new SecureTcpClient(this);
    }

    #endregion

    ///////////////////////////////////////////////////////////////////////////
    //Verify whether a specified string is an IP address
    ///////////////////////////////////////////////////////////////////////////
    private static bool IsIpAddress(string hostname)
    {
      if (hostname == null || hostname.Length == 0)
      {
        return false;
      }

      for (int i = 0; i < hostname.Length; i++)
      {
        if (Char.IsDigit(hostname, i) == false && hostname[i] != '.')
        {
          return false;
        }
      }
      return true;
    }

    #region UnbufferedVio Members

    /// <summary>
    /// Only the secure client is closed and released here; the wrapped Vio is left open.
    /// </summary>
    protected override void CloseInternal()
    {
      if (tcp != null)
      {
        tcp.Close();
        tcp = null;
      }
    }

    #endregion

    protected override int UnbufferedRead(byte[] buffer, int offset, int count)
    {
      // A null stream reads as zero bytes. BufferedVio's direct-read loop counts that as one empty
      // attempt.
      SecureNetworkStream stream = tcp.GetStream();
      if (stream == null)
      {
        return 0;
      }

      try
      {
        return stream.Read(buffer, offset, count);
      }
      catch (Exception ex)
      {
        // Only a TimeoutException counts as a timeout. It is rewrapped with the localized timeout
        // message, and any other exception is rethrown.
        if (this.CheckExecuteTimeoutException(ex))
          throw new TimeoutException(Res.GetString("Timeout_Exception"), ex);
        else
          throw ex;
      }
    }

    protected override bool CheckExecuteTimeoutException(Exception ex)
    {
      if (ex is TimeoutException)
        return true;

      return false;
    }

    ///////////////////////////////////////////////////////////////////////////
    //write to network
    ///////////////////////////////////////////////////////////////////////////

    protected override void WriteInternal(byte[] buffer, int offset, int count)
    {
      SecureNetworkStream stream = tcp.GetStream();

      // Unlike the read path, a null stream on write is an argument error rather than a
      // zero-length result.
      Utils.CheckArgumentNull(stream, "stream");
      stream.Write(buffer, offset, count);
    }

    private static void SplitCertificateURL(string cert, out Devart.Security.StorageType storage, out string id)
    {
      //extract info about storage and id string from URL
      if (string.IsNullOrEmpty(cert))
      {
        storage = StorageType.None;
        id = "";
        return;
      }
      if (cert.StartsWith("file://"))
      {
        storage = StorageType.File;
        id = cert.Substring(7, cert.Length - 7);
      }
      else if (cert.StartsWith("resource://"))
      {
        storage = StorageType.Resource;
        id = cert.Substring(11, cert.Length - 11);
      }
      else if (cert.StartsWith("storage://"))
      {
        storage = StorageType.WinStorage;
        id = cert.Substring(10, cert.Length - 10);
      }
      else if (cert.StartsWith("binary://"))
      {
        storage = StorageType.Binary;
        id = cert.Substring(9, cert.Length - 9);
        // Inline PEM text is normalized to LF line endings before it is parsed.
        id = id.Replace("\r\n", "\n");
      }
      else if (cert.StartsWith("memory://"))
      {
        storage = StorageType.Memory;
        id = cert.Substring(9, cert.Length - 9);
      }
      else
      {
        if (cert.IndexOf("://") > -1)
          throw new System.Exception(string.Format("Unknown format of certificate URL string: '{0}'", cert.Substring(0, cert.IndexOf("://") + 3)));
        storage = StorageType.File;
        id = cert;
      }
    }


    /// <summary>
    /// Splits "store.subject" at the first dot. For "MY.Some Subject" the store is "MY" and the
    /// subject string is "Some Subject". The method throws for an id without a dot, for an empty
    /// part on either side of it, and when no certificate matches the subject.
    /// </summary>
    private Certificate CertificateFromStore(string certID)
    {
      //Split certificate URL to name of storage and ID in this storage
      int idx = certID.IndexOf(".");
      if (idx == -1)
        throw new System.ArgumentException("Invalid certificate string.");

      string storageName;
      string itemID;
      // idx++ passes the dot's index as the length, then moves idx past the dot for the subject
      // part.
      storageName = certID.Substring(0, idx++);
      itemID = certID.Substring(idx, certID.Length - idx);
      if (storageName == "" || itemID == "")
        throw new System.ArgumentException("Invalid certificate string.");

      //Lookup certificate in storage by it's identifier
      CertificateStore store = new CertificateStore(storageName);
      {
        Certificate cert;
        cert = store.FindCertificateBySubjectString(itemID);
        if (cert == null)
          throw new System.Exception("Certificate is not found.");
        return cert;
      }
    }
    ///////////////////////////////////////////////////////////////////////////
    //switch between secure and non-secure modes
    ///////////////////////////////////////////////////////////////////////////
    private void SetSecure(bool val)
    {
      // Requesting the current mode again is a no-op.
      if (flag_isSecure == val)
      {
        return;
      }

      SecurityOptions opt;
      if (val)
      {
        // Handlers are set on the shared TLS options each time secure mode is entered.
        // Certificates loaded in between therefore take effect at the switch.
        this.ssl3_opt.Flags = SecurityFlags.Default;
        if (clientCertificate != null)
        {
          ssl3_opt.RequestHandler = new CertRequestEventHandler(this.CertificateRequestEventHandler);
        }

        // With CA certificates, CertificateVerifyEventHandler checks the server certificate;
        // without them, the verification type is set to None.
        if (CACertificates != null && CACertificates.Length > 0)
        {
          ssl3_opt.VerificationType = CredentialVerification.Manual;
          ssl3_opt.Verifier = new CertVerifyEventHandler(this.CertificateVerifyEventHandler);
        }
        else
        {
          ssl3_opt.VerificationType = CredentialVerification.None;
        }

        opt = ssl3_opt;
      }
      else
      {
        opt = null_opt;
      }
      // This requires Connect to have created tcp. The flag changes only after the protocol switch
      // returns, so a switch that throws leaves IsSecure as it was.
      tcp.GetStream().ChangeSecurityProtocol(opt);

      flag_isSecure = val;
    }

    public void DestroyKeyContainer()
    {
      Devart.Cryptography.CAPIProvider.DestroyKeyContainer();
    }
    # region Secure Events Handlers

    private void CertificateVerifyEventHandler(SecureSocket socket, Certificate remote, CertificateChain chain, VerifyEventArgs e)
    {
      // Every CA certificate is first added to the remote certificate's store, so the issuer
      // lookup can find it there.
      foreach (Certificate cert in CACertificates)
      {
        remote.Store.AddCertificate(cert);
      }

      int parameter = 3;
      // The check passes only when a non-zero issuer handle comes back and the call has left the
      // flags value at 0. Otherwise the handshake fails with CertificateUnknown.
      IntPtr handle = SspiProvider.CertGetIssuerCertificateFromStore(remote.Store.Handle, remote.Handle, IntPtr.Zero, ref parameter);
      if (handle != IntPtr.Zero && parameter == 0)
      {
        return;
      }
      throw new SslException(AlertDescription.CertificateUnknown, "Verification check of remote certificate failed.");
    }

    private void CertificateRequestEventHandler(SecureSocket socket, DistinguishedNameList acceptable, RequestEventArgs e)
    {
      // Offers the loaded client certificate whatever distinguished names the server lists as
      // acceptable.
      e.Certificate = clientCertificate;
    }
    #endregion

    ///////////////////////////////////////////////////////////////////////////
    //Convert cipher string to SslAlgorithms bit flags 
    ///////////////////////////////////////////////////////////////////////////
    private SslAlgorithms CipherString2Flag(string cipherStr)
    {
      //https://www.openssl.org/docs/apps/ciphers.html
      //The cipher list consists of one or more cipher strings separated by colons.
      //The actual cipher string can take several different forms.
      //The second and subsequent cipher strings specify the new SSL3.0 cipher suites to enabled
      //the result is their logical OR. The '-' case the ciphers enabled.

      if (Utils.IsEmpty(cipherStr))
      {
        return SslAlgorithms.ALL;
      }

      // Initialize algorithms by default 
      SslAlgorithms result = SslAlgorithms.NONE;

      // Parsing of a string of ciphers
      string[] ciphers = cipherStr.Split(new char[] { ':' });
      // Entries are applied left to right. "ALL" or a plain or "+" name ORs bits in; a "-" name
      // clears that name's bits from what has been built so far. So "ALL:-RC4" keeps everything
      // except both RC4 128 suites, while "-RC4:ALL" ends with all of them. Unknown names throw
      // from CipherMask.
      foreach (string cipher in ciphers)
      {
        string c = cipher.Trim();

        if (c == "ALL")
        {
          result |= SslAlgorithms.ALL;
        }
        else if (c[0] == '-')
        {
          result &= (SslAlgorithms.ALL ^ this.CipherMask(c));
        }
        else
        {
          result |= this.CipherMask(c);
        }
      }
      // NULL_COMPRESSION is added even when every cipher has been removed.
      return SslAlgorithms.NULL_COMPRESSION | result;
    }

    private SslAlgorithms CipherMask(string cipher)
    {
      // One leading sign and surrounding blanks are stripped before matching, and names are
      // case-sensitive. A bare name picks a fixed size: "AES" means AES 256 and "DES" means DES
      // 56.
      if (cipher.StartsWith("+") || cipher.StartsWith("-"))
      {
        cipher = cipher.Substring(1, cipher.Length - 1);
      }
      cipher = cipher.Trim();
      switch (cipher)
      {
        case "DES(40)":
          return SslAlgorithms.RSA_DES_40_SHA;
        case "DES":
        case "DES(56)":
          return SslAlgorithms.RSA_DES_56_SHA;
        case "3DES":
        case "3DES(168)":
          return SslAlgorithms.RSA_3DES_168_SHA;
        case "AES(128)":
          return SslAlgorithms.RSA_AES_128_SHA;
        case "AES":
        case "AES(256)":
          return SslAlgorithms.RSA_AES_256_SHA;
        case "RC4(40)":
          return SslAlgorithms.RSA_RC4_40_MD5;
        case "RC4":
        case "RC4(128)":
          // RC4 at 128 bits selects both the MD5 and the SHA variants.
          return SslAlgorithms.RSA_RC4_128_MD5 | SslAlgorithms.RSA_RC4_128_SHA;
        case "RC2":
        case "RC2(40)":
          return SslAlgorithms.RSA_RC2_40_MD5;
        case "None":
        case "Fortezza":
        case "IDEA":
          throw new ArgumentException(string.Format("'{0}' ciphering algorithm  is not supported.",cipher));
        default:
          throw new ArgumentException(string.Format("'{0}' ciphering algorithm  is not supported.",cipher));
      }
    }

    public string Ciphers
    {
      set
      {
        // This property is write-only. It updates the shared TLS options that SetSecure hands to
        // the stream.
        ssl3_opt.AllowedAlgorithms = SslAlgorithms.NULL_COMPRESSION | CipherString2Flag(value);
      }
    }

    public bool IsSecure
    {
      get { return flag_isSecure; }
      set
      {
        if (this.flag_isSecure != value)
        {
          this.SetSecure(value);
        }
      }
    }

    public override bool Connected
    {
      // Reports a connection only when both this object's flag and the wrapped Vio say connected.
      get { return base.Connected && vio.Connected; }
    }

    public Vio Vio
    {
      get { return vio; }
    }
  }
}
