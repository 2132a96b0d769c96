/*
 * Layers TLS over an existing connection using two client contexts, one for TLS with all ciphers
 * and one with no encryption. SetSslEnabled switches the live SslStreamWrapper between them. The
 * constructor takes over the wrapped connection's timeout and turns its buffering off. OpenStream
 * connects that connection if needed and creates the wrapper, which GetSecureStream and
 * SetSslEnabled rely on. Protocol version and cipher list go straight into the TLS context. CA and
 * client certificates are stored and read by SetSslEnabled when TLS is switched on.
 */
using System;
using System.IO;
using System.Text;

namespace CryptoTransforms
{
    internal class SslProvider : SslProviderBase
    {
        private SslStreamWrapper sslStream;
        private SslContext secureContext;
        private SslContext plainContext;
        /// <summary>
        /// Null or empty means no verification: SetSslEnabled then accepts any server certificate.
        /// </summary>
        private Certificate[] caCertificates;
        /// <summary>
        /// Offered to the server through SelectClientCertificate when it is set before TLS is
        /// enabled.
        /// </summary>
        private Certificate clientCertificate;

        public SslProvider(ConnectionBase connection)
        {
            this.connection = connection;
            // For a buffered connection, its reads become straight ReadRaw calls. Its timeout
            // moves to this provider, and its own timeout is set to 0.
            BufferedConnectionBase buffered = connection as BufferedConnectionBase;
            if (buffered != null)
            {
                buffered.SetBuffering(false);
                SetTimeout(buffered.GetTimeout());
                buffered.SetTimeout(0);
            }
            SetSslRequired(false);
            secureContext = new SslContext(SslMethod.Tls);
            secureContext.SetEndpointType(SslEndpointType.Client);
            secureContext.SetCipherAlgorithms(CipherAlgorithms.All);
            plainContext = new SslContext(SslMethod.None);
            plainContext.SetEndpointType(SslEndpointType.Client);
        }

        protected override Stream GetSecureStream()
        {
            return sslStream.GetSslStream();
        }

        public override void LoadCaCertificate(string location)
        {
            string path;
            CertificateSourceKind kind;
            // ParseStorageLocation runs outside the try, so its errors are not wrapped. Every load
            // failure, including an unsupported kind, becomes TlsAlertException with
            // InternalError.
            ParseStorageLocation(location, out kind, out path);
            try
            {
                // File and Text sources may hold a chain, while Store, BinaryFile and Embedded
                // give one certificate. For Text, the location itself is the certificate content,
                // encoded as ASCII.
                switch (kind)
                {
                    case CertificateSourceKind.File:
                        caCertificates = Certificate.LoadChainFromFile(path);
                        break;
                    case CertificateSourceKind.Store:
                        caCertificates = new Certificate[] { FindStoreCertificate(path) };
                        break;
                    case CertificateSourceKind.BinaryFile:
                        caCertificates = new Certificate[] { Certificate.LoadFromBinaryFile(path) };
                        break;
                    case CertificateSourceKind.Text:
                        caCertificates = Certificate.LoadChainFromBytes(Encoding.ASCII.GetBytes(path));
                        break;
                    case CertificateSourceKind.Embedded:
                        caCertificates = new Certificate[] { CertificateLoader.LoadCaCertificate(path) };
                        break;
                    case CertificateSourceKind.None:
                        // Clearing the CA list turns off server verification.
                        caCertificates = null;
                        break;
                    default:
                        throw new ArgumentException(string.Format("Storage type {0} is not supported.", kind));
                }
            }
            catch (Exception e)
            {
                throw new TlsAlertException(e, SslErrorCode.InternalError, "Cannot load CA certificate.");
            }
        }

        public override void LoadClientCertificate(string certificateLocation, string keyLocation)
        {
            string path;
            CertificateSourceKind kind;
            // The certificate is loaded first and the key second, from its own location. A
            // certificate location of None clears the certificate and skips the key entirely.
            ParseStorageLocation(certificateLocation, out kind, out path);
            try
            {
                switch (kind)
                {
                    case CertificateSourceKind.File:
                        clientCertificate = Certificate.LoadFromFile(path);
                        break;
                    case CertificateSourceKind.Store:
                        clientCertificate = FindStoreCertificate(path);
                        break;
                    case CertificateSourceKind.BinaryFile:
                        clientCertificate = Certificate.LoadFromBinaryFile(path);
                        break;
                    case CertificateSourceKind.Text:
                        clientCertificate = Certificate.LoadFromBytes(Encoding.ASCII.GetBytes(path));
                        break;
                    case CertificateSourceKind.Embedded:
                        clientCertificate = CertificateLoader.LoadCertificate(path);
                        break;
                    case CertificateSourceKind.None:
                        clientCertificate = null;
                        return;
                    default:
                        throw new ArgumentException(string.Format("Storage type {0} is not supported.", kind));
                }
            }
            catch (Exception e)
            {
                throw new TlsAlertException(e, SslErrorCode.InternalError, "Cannot load client certificate.");
            }
            ParseStorageLocation(keyLocation, out kind, out path);
            try
            {
                // Keys have no Store source, so Store falls through to the unsupported-kind error.
                // A key location of None is rejected once a certificate has been loaded.
                switch (kind)
                {
                    case CertificateSourceKind.File:
                        clientCertificate.LoadPrivateKeyFromFile(path);
                        break;
                    case CertificateSourceKind.BinaryFile:
                        clientCertificate.LoadPrivateKeyFromBinaryFile(path);
                        break;
                    case CertificateSourceKind.Text:
                        clientCertificate.LoadPrivateKey(Encoding.ASCII.GetBytes(path));
                        break;
                    case CertificateSourceKind.Embedded:
                        clientCertificate.LoadPrivateKey(CertificateLoader.LoadPrivateKeyData(path));
                        break;
                    case CertificateSourceKind.None:
                        throw new ArgumentException("Client key not found.");
                    default:
                        throw new ArgumentException(string.Format("Key storage type {0} is not supported.", kind));
                }
            }
            catch (Exception e)
            {
                throw new TlsAlertException(e, SslErrorCode.InternalError, "Cannot load client private key.");
            }
        }

        public override void SetProtocolVersion(string version)
        {
            // Empty input selects TLS 1.1. Otherwise the trimmed text must be exactly 1.0, 1.1 or
            // 1.2, so " 1.2 " selects TLS 1.2 while "1.3" or "TLS1.2" throws with ProtocolVersion.
            if (string.IsNullOrEmpty(version))
            {
                secureContext.SetProtocols(SslProtocolVersion.Tls11);
                return;
            }
            string trimmed = version.Trim();
            if (trimmed == "1.0")
            {
                secureContext.SetProtocols(SslProtocolVersion.Tls10);
                return;
            }
            if (trimmed == "1.1")
            {
                secureContext.SetProtocols(SslProtocolVersion.Tls11);
                return;
            }
            if (trimmed == "1.2")
            {
                secureContext.SetProtocols(SslProtocolVersion.Tls12);
                return;
            }
            throw new TlsAlertException(SslErrorCode.ProtocolVersion, string.Format("The specified TLS protocol version '{0}' is not valid.", trimmed));
        }

        protected override void OpenStream()
        {
            // Opens the wrapped connection only if it is not already open. It must run before
            // GetSecureStream or SetSslEnabled, which use the wrapper it creates.
            if (!connection.IsOpen())
            {
                connection.Connect();
            }
            sslStream = new SslStreamWrapper(this);
        }

        protected override void CloseStream()
        {
            if (sslStream != null)
            {
                // Releases only the TLS wrapper; the wrapped connection is not closed here.
                sslStream.Release();
                sslStream = null;
            }
        }

        private Certificate FindStoreCertificate(string location)
        {
            // The location has the form store.certificate and is split at the first dot, so
            // "My.a.b" means store My and certificate a.b. A missing dot or an empty side throws
            // ArgumentException. A certificate that is not found throws a plain Exception, which
            // the loaders wrap.
            int separator = location.IndexOf(".");
            if (separator == -1)
            {
                throw new ArgumentException("Invalid certificate string.");
            }
            string storeName = location.Substring(0, separator++);
            string certificateName = location.Substring(separator, location.Length - separator);
            if (storeName == "" || certificateName == "")
            {
                throw new ArgumentException("Invalid certificate string.");
            }
            CertificateStore store = new CertificateStore(storeName);
            Certificate certificate = store.FindCertificate(certificateName);
            if (certificate == null)
            {
                throw new Exception("Certificate is not found.");
            }
            return certificate;
        }

        protected override void SetSslEnabled(bool enabled)
        {
            // Calling with the current state does nothing.
            if (sslEnabled == enabled)
            {
                return;
            }
            SslContext context;
            if (enabled)
            {
                secureContext.SetHandshakeMode(SslHandshakeMode.Client);
                // The selection handler is registered only when a client certificate was loaded.
                // Verification is switched on only when the CA list has at least one entry;
                // otherwise every server certificate is accepted.
                if (clientCertificate != null)
                {
                    secureContext.SetCertificateSelectionHandler(new CertificateSelectionHandler(SelectClientCertificate));
                }
                if (caCertificates != null && caCertificates.Length != 0)
                {
                    secureContext.SetCertificatePolicy(SslClientCertPolicy.Verify);
                    secureContext.SetCertificateVerifyHandler(new CertificateVerifyHandler(VerifyServerCertificate));
                }
                else
                {
                    secureContext.SetCertificatePolicy(SslClientCertPolicy.AcceptAll);
                }
                context = secureContext;
            }
            else
            {
                context = plainContext;
            }
            // The context is swapped on the live stream before the flag changes, so a failure here
            // leaves sslEnabled as it was.
            sslStream.GetSslStream().SetContext(context);
            sslEnabled = enabled;
        }

        public void InitializeSslLibrary()
        {
            KeyContainers.DeleteContainers();
        }

        private void VerifyServerCertificate(SslHandshakeInfo handshake, Certificate certificate, CertificateChain chain, ValueFlag flags)
        {
            int status;
            // Each CA certificate is added to the server certificate's own store before the native
            // check runs against that store.
            foreach (Certificate caCertificate in caCertificates)
            {
                certificate.GetCertificateStore().AddCertificate(caCertificate);
            }
            status = 3;
            // The check passes only when the native call returns a non-zero handle and sets status
            // to 0. Status starts at 3, so a call that never writes it counts as a failure.
            if (NativeCertificateVerifier.VerifyCertificate(certificate.GetCertificateStore().GetHandle(), certificate.GetHandle(), IntPtr.Zero, ref status) != IntPtr.Zero && status == 0)
            {
                return;
            }
            throw new TlsAlertException(SslErrorCode.CertificateUnknown, "Verification check of remote certificate failed.");
        }

        private void SelectClientCertificate(SslHandshakeInfo handshake, CertificateRequestInfo request, ClientCertificateSelector selector)
        {
            // Offers the loaded certificate whatever the server requested.
            selector.SetCertificate(clientCertificate);
        }

        private CipherAlgorithms ParseCipherList(string cipherList)
        {
            // Colon-separated tokens are applied left to right: ALL adds every algorithm, a
            // leading minus removes one, and anything else adds one. Example: "ALL:-RC4" gives
            // every algorithm except Rc4, while "-RC4:ALL" gives all of them. Mandatory is always
            // added at the end.
            if (Devart.Common.Utils.IsEmpty(cipherList))
            {
                return CipherAlgorithms.All;
            }
            CipherAlgorithms result = CipherAlgorithms.None;
            foreach (string part in cipherList.Split(new char[] { ':' }))
            {
                string token = part.Trim();
                if (token == "ALL")
                {
                    result |= CipherAlgorithms.All;
                }
                else if (token[0] == '-')
                {
                    result &= CipherAlgorithms.All ^ ParseCipherAlgorithm(token);
                }
                else
                {
                    result |= ParseCipherAlgorithm(token);
                }
            }
            return CipherAlgorithms.Mandatory | result;
        }

        private CipherAlgorithms ParseCipherAlgorithm(string name)
        {
            // One leading plus or minus is removed and the rest is trimmed, so "- AES" maps to
            // Aes256.
            if (name.StartsWith("+") || name.StartsWith("-"))
            {
                name = name.Substring(1, name.Length - 1);
            }
            name = name.Trim();
            // A bare name selects the strength it is listed with: AES means AES(256) and RC2 means
            // RC2(40). Any other name throws ArgumentException.
            switch (name)
            {
                case "DES(40)":
                    return CipherAlgorithms.Des40;
                case "DES":
                case "DES(56)":
                    return CipherAlgorithms.Des;
                case "3DES":
                case "3DES(168)":
                    return CipherAlgorithms.TripleDes;
                case "AES(128)":
                    return CipherAlgorithms.Aes128;
                case "AES":
                case "AES(256)":
                    return CipherAlgorithms.Aes256;
                case "RC4(40)":
                    return CipherAlgorithms.Rc4_40;
                case "RC4":
                case "RC4(128)":
                    return CipherAlgorithms.Rc4;
                case "RC2":
                case "RC2(40)":
                    return CipherAlgorithms.Rc2;
                default:
                    throw new ArgumentException(string.Format("'{0}' ciphering algorithm  is not supported.", name));
            }
        }

        public override void SetCipherList(string cipherList)
        {
            // Replaces the TLS context's whole cipher set; an empty list restores all algorithms.
            secureContext.SetCipherAlgorithms(CipherAlgorithms.Mandatory | ParseCipherList(cipherList));
        }

        public ConnectionBase GetConnection()
        {
            return connection;
        }
    }
}
