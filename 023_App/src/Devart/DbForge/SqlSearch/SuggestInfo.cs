using System;
using System.Xml.Serialization;

namespace Devart.DbForge.SqlSearch
{
  [Serializable]
  public class SuggestInfo : IComparable
  {
    [XmlAttribute]
    public string Value { get; set; }
    [XmlAttribute]
    public uint Count { get; set; }
    [XmlAttribute]
    public DateTime TimeStamp { get; set; }
    public override string ToString()
    {
      return Value;
    }
    #region IComparable Members

    /// <summary>
    /// Orders by higher Count first, then newer TimeStamp; returns 0 when both are equal.
    /// Throws when obj is not a SuggestInfo.
    /// </summary>
    public int CompareTo(object obj)
    {
      SuggestInfo val = obj as SuggestInfo;
      return Count != val.Count ? (Count > val.Count ? -1 : 1) : val.TimeStamp.CompareTo(TimeStamp);
    }
    #endregion
  }
}
