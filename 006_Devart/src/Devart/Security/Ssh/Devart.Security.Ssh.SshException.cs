/*
 * Exception for SSH errors that carries a message and, optionally, the related bytes.
 */
namespace Devart.Security.Ssh
{
  using System;

  internal class SshException : Exception
  {
    private byte[] data;

    public SshException(String msg, byte[] data)
      : base(msg)
    {
      this.data = data;
    }

    public SshException(String msg)
      : base(msg)
    {
    }
  }
}
