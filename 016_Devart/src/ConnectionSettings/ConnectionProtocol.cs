namespace ConnectionSettings
{
  /// <summary>
  /// The transport of a connection (ConnectionConfig.Protocol): Direct is what ConnectionConfig reads from a string
  /// with neither SSL nor SSH; None is the security control's "do not use" choice.
  /// </summary>
  internal enum ConnectionProtocol
  {
    None,
    Direct,
    Ssl,
    Ssh
  }
}
