/*
 * Declares the block cipher and message writer contracts, two name/value option-change callbacks,
 * and the numeric codes of SSH messages.
 */
using Devart.Security.Ssh;

namespace CryptoTransforms
{
  internal interface IBlockCipher
  {
    void Initialize();

    int Size { get; }

    byte[] TransformBlock(byte[] data);
  }

  internal delegate void SslOptionChangedHandler(string name, object value);

  internal delegate void SshOptionChangedHandler(string name, object value);

  internal interface IMessageWriter
  {
    void Write(MpInteger data);

    void EncryptBlock(byte[] data);
  }

  /// <summary>
  /// The values are the message codes defined by the SSH protocol, so a payload's first byte can be
  /// cast to this type. Numbers in the gaps, such as 7 to 19, are valid casts but match no named
  /// member.
  /// </summary>
  internal enum MessageType : int
  {
    DISCONNECT = 1,
    IGNORE = 2,
    UNIMPLEMENTED = 3,
    DEBUG = 4,
    SERVICE_REQUEST = 5,
    SERVICE_ACCEPT = 6,
    KEXINIT = 20,
    NEWKEYS = 21,
    KEXDH_INIT = 30,
    KEXDH_REPLY = 31,
    KEXDH_GEX_INIT = 32,
    KEXDH_GEX_REPLY = 33,
    KEXDH_GEX_REQUEST = 34,
    USERAUTH_REQUEST = 50,
    USERAUTH_FAILURE = 51,
    USERAUTH_SUCCESS = 52,
    USERAUTH_BANNER = 53,
    USERAUTH_INFO_REQUEST = 60,
    USERAUTH_INFO_RESPONSE = 61,
    GLOBAL_REQUEST = 80,
    REQUEST_SUCCESS = 81,
    REQUEST_FAILURE = 82,
    CHANNEL_OPEN = 90,
    CHANNEL_OPEN_CONFIRMATION = 91,
    CHANNEL_OPEN_FAILURE = 92,
    CHANNEL_WINDOW_ADJUST = 93,
    CHANNEL_DATA = 94,
    CHANNEL_EXTENDED_DATA = 95,
    CHANNEL_EOF = 96,
    CHANNEL_CLOSE = 97,
    CHANNEL_REQUEST = 98,
    CHANNEL_SUCCESS = 99,
    CHANNEL_FAILURE = 100
  }
}
