/*
 * Base layer for event messages: on top of MonitorMessage it writes the event type as an integer
 * and then a description string, and Read restores them in the same order.
 */
using System;

namespace Devart.DbMonitor
{
  internal class EventMessage : MonitorMessage
  {
    private MonitorClientEventType eventType;
    private string description;
    /// <summary>
    /// TimeStamp and Index are not part of Write or Read, so they only hold values set locally
    /// after a message is built or received.
    /// </summary>
    private DateTime timeStamp;
    private int index;

    public EventMessage() : base(MessageType.Event)
    {
    }

    public override void Write(IMessagePacker packer)
    {
      base.Write(packer);

      packer.WriteInteger((int)EventType);
      packer.WriteString(Description);
    }

    public override void Read(IMessageUnPacker packer)
    {
      base.Read(packer);

      EventType = (MonitorClientEventType)packer.ReadInteger();
      Description = packer.ReadString();
    }

    internal MonitorClientEventType EventType
    {
      get { return eventType; }
      set { eventType = value; }
    }

    public string Description
    {
      get { return description; }
      set { description = value; }
    }

    public DateTime TimeStamp
    {
      get { return timeStamp; }
      set { timeStamp = value; }
    }

    public int Index
    {
      get { return index; }
      set { index = value; }
    }
  }
}
