/*
 * Holds one parsed name=value definition from a connection string: its name, its value, whether
 * the value was quoted, and how much text the definition spans, from which the value's position
 * and length are derived.
 */
using System.Data.Common;

namespace Devart.Common
{
  internal class ConnectionStringParameter 
  {
    private string name;
    private string val;
    private bool valQuoted;
    private int length; // total length of current parameter definition (name=value)
    private int valueOffset; // start index of value inside length

    public ConnectionStringParameter(string name, string val, int length, int valueOffset, bool valueQuoted) 
    {
      this.name = name;
      this.val = val;
      this.valQuoted = valueQuoted;
      this.length = length;
      // An offset of 0 means the value starts right after the name and one separator character, so
      // name "Port" gives offset 5.
      if (valueOffset == 0)
        this.valueOffset = name.Length + 1;
      else
        this.valueOffset = valueOffset;
    }

    public ConnectionStringParameter(ConnectionStringParameter from)
    {
      name = from.name;
      val = from.val;
      length = from.length;
      valueOffset = from.valueOffset;
      valQuoted = from.valQuoted;
    }

    public string Name
    {
      get { return name; }
    }
    public string Value
    {
      get { return val; }
      set { val = value; }
    }
    public bool ValueQuoted
    {
      get { return valQuoted; }
      set { valQuoted = value; }
    }
    public int Length
    {
      get { return length; }
      set { length = value; }
    }
    public int ValueOffset
    {
      get { return valueOffset; }
    }
    public int ValueLength
    {
      // One character beyond the value is excluded: length 12 with offset 5 gives 6, and setting 6
      // restores length 12.
      get { return length - valueOffset - 1; }
      set { length = value + valueOffset + 1; }
    }
  }
}
