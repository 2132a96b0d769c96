namespace CryptoTransforms
{
  /// <summary>Opens SSH sessions for tunnels.</summary>
  internal static class SshSessionFactory
  {
    /// <summary>Connects and authenticates a session with these options.</summary>
    public static SshSession Connect(SshConnectionOptions options)
    {
      return new SshSession(options);
    }
  }
}
