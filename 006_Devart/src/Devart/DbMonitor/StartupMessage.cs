/*
 * Startup message that appends the executable name as one string after the EventMessage fields,
 * and reads it back from the same position.
 */
namespace Devart.DbMonitor
{
  internal class StartupMessage : EventMessage
  {
    private string exeName;

    public StartupMessage()
      : base()
    {
      MessageType = MessageType.Startup;
    }

    public override void Write(IMessagePacker packer)
    {
      base.Write(packer);
      packer.WriteString(exeName);
    }

    public override void Read(IMessageUnPacker packer)
    {
      base.Read(packer);
      exeName = packer.ReadString();
    }

    public string ExeName
    {
      get { return exeName; }
      set { exeName = value; }
    }
  }
}
