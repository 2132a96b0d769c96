/*
 * Holds the settings for one SSH client connection as a read-only bundle. The constructor copies
 * all fifteen arguments into private fields, and each property returns its field unchanged.
 * Nothing is validated or defaulted here, so null strings, a zero port or a null cipher array pass
 * through as given.
 */
using System;
using System.Net.Sockets;
using Devart.Security.Ssh;

namespace Devart.Common
{
  #region SshClientParam

  internal class SshClientParam
  {
    private AuthenticationPromptCallback authPromptCallback;
    private SshHostKeyConfirmationCallback hostKeyConfirmationCallback;

    private string sshHost;
    private int sshPort;
    private string sshUser;
    private String sshPassword;
    /// <summary>
    /// The array is stored and returned by reference, so changes made to its elements through
    /// Ciphers are seen by every holder of this object.
    /// </summary>
    private CipherAlgorithm[] ciphers;
    private string privateKey;
    private String passphrase;
    private AuthenticationType authenticationType;
    private Devart.Security.StorageType storage;
    private String sshHostKeys;
    private bool strictHostKeyChecking;
    private Devart.Security.StorageType hostKeyStorage;
    /// <summary>
    /// Kept exactly as passed; no unit or range is enforced here.
    /// </summary>
    private int keepAlive;

    /// <summary>
    /// The constructor is the only place the fields are assigned, so an instance does not change
    /// after construction apart from the elements of the cipher array.
    /// </summary>
    public SshClientParam(AuthenticationPromptCallback authPromptCallback,
      SshHostKeyConfirmationCallback hostKeyConfirmationCallback,
      string sshHost,
      int sshPort,
      string sshUser,
      String sshPassword,
      CipherAlgorithm[] ciphers,
      string privateKey,
      String passphrase,
      AuthenticationType authenticationType,
      Devart.Security.StorageType storage,
      String sshHostKeys,
      bool strictHostKeyChecking,
      Devart.Security.StorageType hostKeyStorage,
      int keepAlive)
    {
      this.authPromptCallback = authPromptCallback;
      this.hostKeyConfirmationCallback = hostKeyConfirmationCallback;
      this.sshHost = sshHost;
      this.sshPort = sshPort;
      this.sshUser = sshUser;
      this.sshPassword = sshPassword;
      this.ciphers = ciphers;
      this.privateKey = privateKey;
      this.passphrase = passphrase;
      this.authenticationType = authenticationType;
      this.storage = storage;
      this.sshHostKeys = sshHostKeys;
      this.strictHostKeyChecking = strictHostKeyChecking;
      this.hostKeyStorage = hostKeyStorage;
      this.keepAlive = keepAlive;
    }

    public SshHostKeyConfirmationCallback HostKeyConfirmationCallback
    {
      get { return this.hostKeyConfirmationCallback; }
    }

    public AuthenticationPromptCallback AuthPromptCallback
    {
      get { return this.authPromptCallback; }
    }

    public string SshHost
    {
      get { return this.sshHost; }
    }

    public int SshPort
    {
      get { return this.sshPort; }
    }

    public string SshUser
    {
      get { return this.sshUser; }
    }

    public String SshPassword
    {
      get { return this.sshPassword; }
    }

    public CipherAlgorithm[] Ciphers
    {
      get { return this.ciphers; }
    }

    public string PrivateKey
    {
      get { return this.privateKey; }
    }

    public String Passphrase
    {
      get { return this.passphrase; }
    }

    public AuthenticationType AuthenticationType
    {
      get { return this.authenticationType; }
    }

    public Devart.Security.StorageType Storage
    {
      get { return this.storage; }
    }

    public String SshHostKeys
    {
      get { return this.sshHostKeys; }
    }

    public bool StrictHostKeyChecking
    {
      get { return this.strictHostKeyChecking; }
    }

    public Devart.Security.StorageType HostKeyStorage
    {
      get { return this.hostKeyStorage; }
    }

    public int KeepAlive
    {
      get { return this.keepAlive; }
    }
  }
  #endregion SshClientParam
}
