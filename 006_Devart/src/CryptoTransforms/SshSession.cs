using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Devart.Security.Ssh;
using Renci.SshNet;
using Renci.SshNet.Common;

namespace CryptoTransforms
{
  /// <summary>
  /// An SSH session to the SSH server of a tunnel, over SSH.NET: authenticates by password,
  /// private key or keyboard-interactive prompts, checks the host key, and opens channels to the
  /// database server.
  /// </summary>
  internal class SshSession : IDisposable
  {
    /// <summary>The default SSH port.</summary>
    public static readonly int DefaultPort = 22;

    private static readonly Dictionary<CipherAlgorithm, string> CipherNames = new Dictionary<CipherAlgorithm, string>
    {
      { CipherAlgorithm.TripleDES, "3des-cbc" },
      { CipherAlgorithm.Blowfish, "blowfish-cbc" },
      { CipherAlgorithm.AES128, "aes128-cbc" },
      { CipherAlgorithm.AES128Ctr, "aes128-ctr" },
      { CipherAlgorithm.AES192, "aes192-cbc" },
      { CipherAlgorithm.AES192Ctr, "aes192-ctr" },
      { CipherAlgorithm.AES256, "aes256-cbc" },
      { CipherAlgorithm.AES256Ctr, "aes256-ctr" },
    };

    private readonly SshConnectionOptions options;
    private readonly SshClient client;

    public SshSession(SshConnectionOptions options)
    {
      this.options = options;
      ConnectionInfo info = new ConnectionInfo(options.GetHost(), options.GetPort() == 0 ? DefaultPort : options.GetPort(), options.GetUserName(), CreateAuthenticationMethods());
      RestrictCiphers(info, options.GetCipherAlgorithms());
      client = new SshClient(info);
      client.HostKeyReceived += OnHostKeyReceived;
      if (options.KeepAlive > 0)
        client.KeepAliveInterval = TimeSpan.FromSeconds(options.KeepAlive);
      client.Connect();
    }

    private AuthenticationMethod[] CreateAuthenticationMethods()
    {
      string user = options.GetUserName();
      List<AuthenticationMethod> methods = new List<AuthenticationMethod>();
      switch (options.GetAuthenticationType())
      {
        case AuthenticationType.PublicKey:
          methods.Add(new PrivateKeyAuthenticationMethod(user, LoadPrivateKey()));
          break;
        case AuthenticationType.Password:
          methods.Add(new PasswordAuthenticationMethod(user, options.GetPassword() ?? string.Empty));
          break;
      }
      KeyboardInteractiveAuthenticationMethod interactive = new KeyboardInteractiveAuthenticationMethod(user);
      interactive.AuthenticationPrompt += OnAuthenticationPrompt;
      methods.Add(interactive);
      return methods.ToArray();
    }

    private IPrivateKeySource LoadPrivateKey()
    {
      string key = options.GetPrivateKeyPath() ?? string.Empty;
      string passphrase = string.IsNullOrEmpty(options.GetPassphrase()) ? null : options.GetPassphrase();
      switch (options.GetPrivateKeySourceType())
      {
        case CertificateSourceKind.Binary:
        case CertificateSourceKind.Memory:
          return new PrivateKeyFile(new MemoryStream(Encoding.ASCII.GetBytes(key)), passphrase);
        case CertificateSourceKind.File:
          return new PrivateKeyFile(key, passphrase);
        default:
          throw new SshException(string.Format("Private keys from '{0}' are not supported.", options.GetPrivateKeySourceType()));
      }
    }

    /// <summary>Keyboard-interactive prompts go to the connection's AuthenticationPrompt handler; a password prompt is answered with the SSH password.</summary>
    private void OnAuthenticationPrompt(object sender, AuthenticationPromptEventArgs e)
    {
      AuthenticationPrompt[] prompts = e.Prompts.ToArray();
      string[] requests = prompts.Select(p => p.Request).ToArray();
      string[] responses = new string[prompts.Length];
      SshTunnel handler = options.GetLogger();
      if (handler != null)
        handler(e.Username, e.Instruction, requests, responses);
      for (int i = 0; i < prompts.Length; i++)
      {
        if (responses[i] == null && requests[i].IndexOf("password", StringComparison.OrdinalIgnoreCase) >= 0)
          responses[i] = options.GetPassword();
        prompts[i].Response = responses[i] ?? string.Empty;
      }
    }

    /// <summary>
    /// With a known host key (strict checking) the server's key must match it; otherwise the
    /// SshHostKeyConfirmation handler decides, and without one the key is accepted.
    /// </summary>
    private void OnHostKeyReceived(object sender, HostKeyEventArgs e)
    {
      string md5 = BitConverter.ToString(e.FingerPrint).Replace('-', ':').ToLowerInvariant();
      string sha256 = e.FingerPrintSHA256;
      string known = options.GetKeyFilePath();
      if (!string.IsNullOrEmpty(known))
      {
        string expected = options.GetKeySourceType() == CertificateSourceKind.File && File.Exists(known) ? File.ReadAllText(known) : known;
        e.CanTrust = expected.IndexOf(sha256, StringComparison.Ordinal) >= 0 || expected.IndexOf(md5, StringComparison.OrdinalIgnoreCase) >= 0
          || expected.IndexOf(Convert.ToBase64String(e.HostKey), StringComparison.Ordinal) >= 0;
        return;
      }
      Devart.Common.SshHostKeyConfirmation confirmation = Devart.Common.SshHostKeyConfirmation.Confirm;
      ProxyTunnel handler = options.GetCredentials();
      if (handler != null)
        handler("The host key is not known.", options.GetHost(), options.GetPort(), e.HostKeyName, md5, sha256, ref confirmation);
      e.CanTrust = confirmation == Devart.Common.SshHostKeyConfirmation.Confirm;
    }

    /// <summary>A cipher list naming only some ciphers restricts the session to them.</summary>
    private static void RestrictCiphers(ConnectionInfo info, CipherAlgorithm[] ciphers)
    {
      if (ciphers == null || ciphers.Length == 0 || ciphers.Length >= CipherNames.Count)
        return;
      HashSet<string> allowed = new HashSet<string>(ciphers.Where(CipherNames.ContainsKey).Select(c => CipherNames[c]));
      foreach (string name in info.Encryptions.Keys.ToList())
        if (!allowed.Contains(name))
          info.Encryptions.Remove(name);
    }

    /// <summary>A channel to host:port through this session.</summary>
    public SshChannel CreateChannel(string host, int port)
    {
      return new SshChannel(this, client, host, port);
    }

    public void Dispose()
    {
      if (client.IsConnected)
        client.Disconnect();
      client.Dispose();
    }
  }
}
