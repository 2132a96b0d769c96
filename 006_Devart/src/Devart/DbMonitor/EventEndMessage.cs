/*
 * Message sent when a monitored event finishes, carrying the event's ID, the end time, a failure
 * flag, error text, the SQL parameters and the affected row count. Write and Read extend the
 * EventMessage layout with these fields in one fixed order, so the two must stay mirror images; a
 * field added to one and not the other shifts every later value on the reading side.
 */
using System;
using System.Collections.Generic;

namespace Devart.DbMonitor
{
  internal class EventEndMessage : EventMessage
  {
    private int eventID = 0;
    private int endTime = 0;
    private int failed = 0;
    private string errorText;
    private List<MsgSQLParameter> parameters;
    private int rowsAffected = 0;

    public EventEndMessage()
      : base()
    {
      // Replaces the Event type set by the base constructor, so the type prefix written by the
      // packer marks an end message.
      MessageType = MessageType.EventEnd;
      parameters = new List<MsgSQLParameter>();
    }

    public override void Write(IMessagePacker packer)
    {
      base.Write(packer);

      packer.WriteInteger(this.EventID);
      packer.WriteInteger(this.EndTime);
      packer.WriteInteger(this.Failed);
      packer.WriteString(this.ErrorText);
      // Parameters go out as a count followed by four strings each; Read relies on that count to
      // know how many groups to consume.
      packer.WriteInteger(this.Parameters.Count);
      foreach (MsgSQLParameter param in this.Parameters)
      {
        packer.WriteString(param.Name);
        packer.WriteString(param.DataType);
        packer.WriteString(param.ParameterType);
        packer.WriteString(param.Value);
      }
      packer.WriteInteger(this.RowsAffected);
    }

    public override void Read(IMessageUnPacker packer)
    {
      base.Read(packer);

      this.EventID = packer.ReadInteger();
      this.EndTime = packer.ReadInteger();
      this.Failed = packer.ReadInteger();
      this.ErrorText = packer.ReadString();
      int count = packer.ReadInteger();
      for (int i = 0; i < count; i++)
      {
        MsgSQLParameter newItem = new MsgSQLParameter();
        newItem.Name = packer.ReadString();
        newItem.DataType = packer.ReadString();
        newItem.ParameterType = packer.ReadString();
        newItem.Value = packer.ReadString();
        // Items are appended, so Read on a fresh instance leaves exactly the transmitted
        // parameters in the list.
        Parameters.Add(newItem);
      }
      this.RowsAffected = packer.ReadInteger();
    }

    public int EventID
    {
      get { return eventID; }
      set { eventID = value; }
    }

    public int EndTime
    {
      get { return endTime; }
      set { endTime = value; }
    }

    public int Failed
    {
      get { return failed; }
      set { failed = value; }
    }

    public string ErrorText
    {
      get { return errorText; }
      set { errorText = value; }
    }

    internal List<MsgSQLParameter> Parameters
    {
      get { return parameters; }
      set { parameters = value; }
    }

    public int RowsAffected
    {
      get { return rowsAffected; }
      set { rowsAffected = value; }
    }
  }
}
