/*
 * Base class for SSH channels. It holds the connection, event receiver, channel type and the local
 * and remote IDs, and leaves data transfer, EOF, close and window adjustment to subclasses.
 */
namespace Devart.Security.Ssh
{
  using System;

  internal abstract class SshChannel
  {
    protected SshConnection connection;
    private ISshChannelEventReceiver evHandler;
    protected ChannelType type;
    protected int localID;
    /// <summary>
    /// remoteID is never set in this class, so it stays 0 until a subclass assigns it.
    /// </summary>
    protected int remoteID;

    public abstract void Transmit(byte[] data);
    public abstract void Transmit(byte[] data, int offset, int length);
    public abstract void SendEOF();
    public abstract void Close();
    public abstract void SendWindowAdjust();

    protected SshChannel(SshConnection con, ISshChannelEventReceiver r, ChannelType type)
    {
      connection = con;
      evHandler = r;
      this.type = type;
      // Registration runs in the base constructor, so the connection receives the channel before
      // any subclass constructor body runs; the value it returns becomes the local ID.
      localID = con.RegisterChannel(this, r);
    }

    public int LocalChannelID
    {
      get { return localID; }
    }

    public int RemoteChannelID
    {
      get { return remoteID; }
    }

    public SshConnection Connection
    {
      get { return connection; }
    }

    public ChannelType Type
    {
      get { return type; }
    }

    public ISshChannelEventReceiver EventReciever
    {
      get { return evHandler; }
    }
  }
}
