/*
 * A PostgreSQL parameter, created with a null value, that also records the integer positions where
 * it occurs and an Ignored flag. Text reads and writes the underlying Value as a string.
 */
using System.Collections.Generic;
using Devart.Data.PostgreSql;
using Devart.DbForge.Documents.ParametersEditor;

namespace ConnectionSettings
{
  internal class ParameterWithEntries : PgSqlParameter, IDynamicSqlParameter
  {
    private readonly List<int> entries;
    private bool ignored;

    public ParameterWithEntries(string name)
      : base(name, null)
    {
      entries = new List<int>();
    }

    public IEnumerable<int> Entries
    {
      get { return entries; }
    }

    public bool Ignored
    {
      get { return ignored; }
      set { ignored = value; }
    }

    public string Name
    {
      get { return ParameterName; }
    }

    public string Text
    {
      get { return Value?.ToString(); }
      // A null Value reads as a null Text, and setting Text stores the string itself as Value.
      set { Value = value; }
    }

    /// <summary>
    /// Positions are appended in call order, and duplicates are kept.
    /// </summary>
    public void AddEntry(int position)
    {
      entries.Add(position);
    }
  }
}
