/*
 * Two plain data holders: MsgSQLParameter keeps one SQL parameter as four strings, in the order
 * both event message classes write and read them, and EventSender describes the object that raised
 * an event, with an optional link to a parent sender. Neither has behavior beyond property access.
 */
namespace Devart.DbMonitor
{
  /// <summary>
  /// A struct, so a copy taken from a List is independent; the message Read methods fill a local
  /// value before adding it to their list.
  /// </summary>
  internal struct MsgSQLParameter
  {
    private string name;
    private string dataType;
    private string paramtype;
    private string value;

    public MsgSQLParameter(string name, string dataType, string paramType, string value)
    {
      this.name = name;
      this.dataType = dataType;
      paramtype = paramType;
      this.value = value;
    }

    public string Name
    {
      get { return name; }
      set { name = value; }
    }

    public string DataType
    {
      get { return dataType; }
      set { dataType = value; }
    }

    public string ParameterType
    {
      get { return paramtype; }
      set { paramtype = value; }
    }

    public string Value
    {
      get { return this.value; }
      set { this.value = value; }
    }
  }


  internal class EventSender
  {
    private int id = 0;
    private bool deleted = false;
    private string name;
    private ObjectType objectType;
    private string typeName;
    /// <summary>
    /// Null until assigned; the class never sets it itself.
    /// </summary>
    private EventSender parent = null;

    private bool highlighted = false;

    public int Id
    {
      get { return id; }
      set { id = value; }
    }

    public bool Deleted
    {
      get { return deleted; }
      set { deleted = value; }
    }

    public string Name
    {
      get { return name; }
      set { name = value; }
    }

    internal ObjectType ObjectType
    {
      get { return objectType; }
      set { objectType = value; }
    }

    public string TypeName
    {
      get { return typeName; }
      set { typeName = value; }
    }

    internal EventSender Parent
    {
      get { return parent; }
      set { parent = value; }
    }


    public bool Highlighted
    {
      get { return highlighted; }
      set { highlighted = value; }
    }
  }
}
