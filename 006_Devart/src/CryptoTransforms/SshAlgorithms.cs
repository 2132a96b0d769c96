/*
 * Declares delegates for choosing and verifying SSL certificates, and enums numbering the SSH key
 * exchange, MAC and host key algorithms. It also declares small contracts for deriving keys,
 * transforming blocks and handling service requests.
 */
using Devart.Security.Ssh;
using Devart.Common;


namespace CryptoTransforms
{
  internal delegate void CertificateSelectionHandler(SslHandshakeInfo socket, CertificateRequestInfo acceptable, ClientCertificateSelector e);
  internal delegate void CertificateVerifyHandler(SslHandshakeInfo socket, Certificate remote, CertificateChain chain, ValueFlag e);

  /// <summary>
  /// Numbering starts at 1, so default(KeyExchangeAlgorithm), which is 0, is not a named member.
  /// MacAlgorithm and HostKeyType start at 0, so their defaults are HMACSHA1 and DSA.
  /// </summary>
  internal enum KeyExchangeAlgorithm : int
  {
    DiffieHellmanGroup1Sha1 = 1,
    DiffieHellmanGroup14Sha1 = 2,
    DiffieHellmanGroupExchangeSha1 = 3,
    DiffieHellmanGroupExchangeSha256 = 4,
    Curve25519Sha256 = 5,
  }

  internal enum MacAlgorithm : int
  {
    HMACSHA1 = 0,
    HMACSHA256 = 1,
    HMACSHA512 = 2
  }

  internal enum HostKeyType : int
  {
    DSA = 0,
    RSA = 1,
    ED25519 = 2
  }

  internal interface IKeyDerivation
  {
    void DeriveKey(byte[] H, byte[] h);
  }

  internal interface IBlockTransformer
  {
    byte[] Transform(byte[] data);
  }

  internal interface IServiceRequestHandler : ISshChannelListener
  {
    void HandleServiceRequest(SshPacket type);
  }

  internal delegate void MasterPositionHandler(object sender, int masterPosition);
}
