/*
 * Message sent when a monitored event begins: it carries the event ID and start time, the acting
 * object and its parent object (ID, name, type and type name each), the SQL text, its parameters
 * and the call stack as strings. Write and Read extend the EventMessage layout in one fixed order
 * that must match exactly, since the stream has no field markers beyond the packer's length
 * prefixes. SenderObject, EndEvent and CallStackItem are never serialized and are only set and
 * read locally.
 */
using System;
using System.Collections.Generic;

namespace Devart.DbMonitor
{
  internal class EventStartMessage : EventMessage
  {
    private int eventID = 0;
    private int startTime = 0;
    private int objectID = 0;
    private string objectName;
    private ObjectType objectType;
    private string objectTypeName;
    private int parentID = 0;
    private string parentName;
    private ObjectType parentType;
    private string parentTypeName;
    private string sql;
    private List<MsgSQLParameter> parameters;
    private List<string> callStack;

    /// <summary>
    /// Local links, not sent over the wire; they stay null until assigned.
    /// </summary>
    private EventSender senderObject = null;
    private EventEndMessage endEvent = null;
    private CallStackItem callStackItem = null;


    public EventStartMessage()
      : base()
    {
      // Replaces the Event type set by the base constructor, so the type prefix marks a start
      // message.
      MessageType = MessageType.EventStart;
      parameters = new List<MsgSQLParameter>();
      callStack = new List<string>();
    }

    public override void Write(IMessagePacker packer)
    {
      base.Write(packer);

      packer.WriteInteger(this.EventID);
      packer.WriteInteger(this.StartTime);
      packer.WriteInteger(this.ObjectID);
      packer.WriteString(this.ObjectName);
      // Enum values travel as integers and Read casts them back without a range check, so both
      // sides must share the same ObjectType numbering.
      packer.WriteInteger((int)this.ObjectType);
      packer.WriteString(this.ObjectTypeName);
      packer.WriteInteger(this.ParentID);
      packer.WriteString(this.ParentName);
      packer.WriteInteger((int)this.ParentType);
      packer.WriteString(this.ParentTypeName);
      packer.WriteString(this.Sql);
      // Parameters section: count, then name, data type, parameter type and value for each.
      packer.WriteInteger(this.Parameters.Count);
      foreach (MsgSQLParameter param in this.Parameters)
      {
        packer.WriteString(param.Name);
        packer.WriteString(param.DataType);
        packer.WriteString(param.ParameterType);
        packer.WriteString(param.Value);
      }
      // Call stack section: count, then one string per frame in list order.
      packer.WriteInteger(this.CallStack.Count);
      foreach (string item in this.CallStack)
      {
        packer.WriteString(item);
      }
    }

    public override void Read(IMessageUnPacker packer)
    {
      base.Read(packer);

      this.EventID = packer.ReadInteger();
      this.StartTime = packer.ReadInteger();
      this.ObjectID = packer.ReadInteger();
      this.ObjectName = packer.ReadString();
      this.ObjectType = (ObjectType)packer.ReadInteger();
      this.ObjectTypeName = packer.ReadString();
      this.ParentID = packer.ReadInteger();
      this.ParentName = packer.ReadString();
      this.ParentType = (ObjectType)packer.ReadInteger();
      this.ParentTypeName = packer.ReadString();
      this.Sql = packer.ReadString();
      // Counts drive the loops, so a count of 0 reads nothing and moves straight to the next
      // section.
      int count = packer.ReadInteger();
      for (int i = 0; i < count; i++)
      {
        MsgSQLParameter newItem = new MsgSQLParameter();
        newItem.Name = packer.ReadString();
        newItem.DataType = packer.ReadString();
        newItem.ParameterType = packer.ReadString();
        newItem.Value = packer.ReadString();
        Parameters.Add(newItem);
      }

      count = packer.ReadInteger();
      for (int i = 0; i < count; i++)
      {
        // Appends to the list built by the constructor, so a fresh instance ends with exactly the
        // sent frames.
        CallStack.Add(packer.ReadString());
      }
    }

    public int EventID
    {
      get { return eventID; }
      set { eventID = value; }
    }

    public int StartTime
    {
      get { return startTime; }
      set { startTime = value; }
    }

    public int ObjectID
    {
      get { return objectID; }
      set { objectID = value; }
    }

    public string ObjectName
    {
      get { return objectName; }
      set { objectName = value; }
    }

    internal ObjectType ObjectType
    {
      get { return objectType; }
      set { objectType = value; }
    }

    public string ObjectTypeName
    {
      get { return objectTypeName; }
      set { objectTypeName = value; }
    }

    public int ParentID
    {
      get { return parentID; }
      set { parentID = value; }
    }

    public string ParentName
    {
      get { return parentName; }
      set { parentName = value; }
    }

    internal ObjectType ParentType
    {
      get { return parentType; }
      set { parentType = value; }
    }

    public string ParentTypeName
    {
      get { return parentTypeName; }
      set { parentTypeName = value; }
    }

    public string Sql
    {
      get { return sql; }
      set { sql = value; }
    }

    internal List<MsgSQLParameter> Parameters
    {
      get { return parameters; }
      set { parameters = value; }
    }

    public List<string> CallStack
    {
      get { return callStack; }
      set { callStack = value; }
    }

    internal EventSender SenderObject
    {
      get { return senderObject; }
      set { senderObject = value; }
    }

    internal EventEndMessage EndEvent
    {
      get { return endEvent; }
      set { endEvent = value; }
    }

    internal CallStackItem CallStackItem
    {
      get { return callStackItem; }
      set { callStackItem = value; }
    }
  }
}
