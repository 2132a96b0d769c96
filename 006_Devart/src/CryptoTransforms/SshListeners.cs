/*
 * Holds the callback contracts through which the SSH client reports keyboard prompts, key
 * exchange, packets, banners, authentication, errors and host key checks. ISshChannelListener is
 * the common base of IBannerHandler, IKeyNegotiator and IAuthenticationSink. Any implementer of
 * those interfaces must therefore also supply OnError and OnConnected.
 */
using System;

namespace CryptoTransforms
{
  internal delegate bool ConnectionInfoFilter(NegotiationState connectionInfo);

  internal interface ISshClientListener
  {
    void OnKeyboardPrompt(string instruction, string authenticationName, string[] prompts, string[] responses);
    void OnKeyExchange(IChannelSink connection, KeyExchange kex);
    void OnTypedPacket(byte messageType, byte[] data);
    void OnPacket(byte[] data);
    void OnData(bool alwaysDisplay, byte[] bannerText);
    void OnAuthSuccess();
    void OnError(Exception ex, string discnnMsg);
    HostKeyCheckResult OnHostKeyCheck(string primaryServer, int primaryPort, string secondaryServer, int secondaryPort);
  }

  internal interface IBannerHandler : ISshChannelListener
  {
    void ShowBanner(string receivedMessage);
  }

  internal delegate void SshTunnel(string name, string instr, string[] prompts, string[] responses);

  /// <summary>
  /// No access modifier is given, so this top-level interface is internal by default.
  /// </summary>
  interface ISshChannelListener
  {
    void OnError(Exception ex, string discnnMsg);

    void OnConnected();
  }

  /// <summary>
  /// The confirmation is passed by ref, so the handler's choice of Confirm or NotConfirm is visible
  /// to the caller after the call.
  /// </summary>
  internal delegate void ProxyTunnel(string warning, string host, int port,
      string keyType, string md5Fingerprint, string sha1Fingerprint,
      ref Devart.Common.SshHostKeyConfirmation confirmation);

  internal interface IChannelSink
  {
    void SendPacket(int reasonCode, byte[] userUTF8);
    void OnFault(Exception ex, string discnnMsg);
    void OnClose();
    void Reset();
    void OnEndOfStream();
    void OnMessage(byte messageType, byte[] data, int start, int length);
    void WriteData(byte[] buffer, int start, int count);
  }

  /// <summary>
  /// The interface inherits ISshChannelListener both directly and through IKeyNegotiator. C# merges
  /// the two, so OnError and OnConnected are implemented only once.
  /// </summary>
  internal interface IAuthenticationSink : IKeyNegotiator, ISshChannelListener
  {
    void OnAuthenticated();
  }


  internal interface IKeyNegotiator : ISshChannelListener
  {
    /// <summary>
    /// Because size is an out parameter, every implementation must assign it before returning.
    /// </summary>
    void NegotiateKeys(NegotiationKind type, out int size);
  }

  internal interface IPacketReader
  {
    byte ReadByte();

    string ReadString();

    int ReadInt32();
  }

  internal interface IByteWriter
  {
    void WriteByte(byte value);

    void WriteString(string val);

    void WriteInt32(int val);
  }
}
