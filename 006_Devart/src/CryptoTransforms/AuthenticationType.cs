namespace CryptoTransforms
{
  /// <summary>How the SSH client authenticates.</summary>
  internal enum AuthenticationType
  {
    PublicKey = 0,
    Password = 1,
    KeyboardInteractive = 2
  }
}
