namespace Devart.Common
{
  /// <summary>The SSH server's host key, shown to the handler, which confirms or rejects it.</summary>
  public class SshHostKeyConfirmationEventArgs : System.EventArgs
  {
    public SshHostKeyConfirmationEventArgs(string host, string fingerprint, int keySize, string keyType, string authentication, string comment, SshHostKeyConfirmation confirmation)
    {
      Host = host;
      Fingerprint = fingerprint;
      KeySize = keySize;
      KeyType = keyType;
      Authentication = authentication;
      Comment = comment;
      Confirmation = confirmation;
    }

    public string Host { get; private set; }
    public string Fingerprint { get; private set; }
    public int KeySize { get; private set; }
    public string KeyType { get; private set; }
    public string Authentication { get; private set; }
    public string Comment { get; private set; }
    public SshHostKeyConfirmation Confirmation { get; set; }
  }
}
