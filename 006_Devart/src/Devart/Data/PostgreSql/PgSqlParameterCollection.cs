using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Devart.Data.PostgreSql
{
  /// <summary>The parameters of a PgSqlCommand, by position or by name.</summary>
  public class PgSqlParameterCollection : DbParameterCollection
  {
    private readonly List<PgSqlParameter> items = new List<PgSqlParameter>();
    private readonly PgSqlCommand owner;

    internal PgSqlParameterCollection(PgSqlCommand owner)
    {
      this.owner = owner;
    }

    public new PgSqlParameter this[int index]
    {
      get { return items[index]; }
      set { items[index] = value; }
    }

    public new PgSqlParameter this[string parameterName]
    {
      get
      {
        int index = IndexOf(parameterName);
        if (index < 0)
          throw new IndexOutOfRangeException(string.Format("Parameter '{0}' not found.", parameterName));
        return items[index];
      }
      set
      {
        int index = IndexOf(parameterName);
        if (index < 0)
          throw new IndexOutOfRangeException(string.Format("Parameter '{0}' not found.", parameterName));
        items[index] = value;
      }
    }

    public PgSqlParameter Add(PgSqlParameter value)
    {
      items.Add(value);
      return value;
    }

    public PgSqlParameter Add(string parameterName, PgSqlType type)
    {
      return Add(new PgSqlParameter(parameterName, type));
    }

    public PgSqlParameter Add(string parameterName, PgSqlType type, int size)
    {
      return Add(new PgSqlParameter(parameterName, type, size));
    }

    public PgSqlParameter AddWithValue(string parameterName, object value)
    {
      return Add(new PgSqlParameter(parameterName, value));
    }

    public override int Add(object value)
    {
      items.Add((PgSqlParameter)value);
      return items.Count - 1;
    }

    public override void AddRange(Array values)
    {
      foreach (object value in values)
        Add(value);
    }

    public override void Clear()
    {
      items.Clear();
    }

    public override bool Contains(object value)
    {
      return items.Contains(value as PgSqlParameter);
    }

    public override bool Contains(string value)
    {
      return IndexOf(value) >= 0;
    }

    public override void CopyTo(Array array, int index)
    {
      ((ICollection)items).CopyTo(array, index);
    }

    public void CopyTo(PgSqlParameter[] array, int index)
    {
      items.CopyTo(array, index);
    }

    public override int Count
    {
      get { return items.Count; }
    }

    public override IEnumerator GetEnumerator()
    {
      return items.GetEnumerator();
    }

    protected override DbParameter GetParameter(int index)
    {
      return items[index];
    }

    protected override DbParameter GetParameter(string parameterName)
    {
      return this[parameterName];
    }

    /// <summary>The position of the named parameter; a name written with or without its prefix matches.</summary>
    public override int IndexOf(string parameterName)
    {
      for (int i = 0; i < items.Count; i++)
        if (items[i].ParameterName == parameterName)
          return i;
      for (int i = 0; i < items.Count; i++)
        if (string.Compare(items[i].ParameterName, parameterName, StringComparison.OrdinalIgnoreCase) == 0)
          return i;
      return -1;
    }

    public override int IndexOf(object value)
    {
      return items.IndexOf(value as PgSqlParameter);
    }

    public override void Insert(int index, object value)
    {
      items.Insert(index, (PgSqlParameter)value);
    }

    public override bool IsFixedSize
    {
      get { return false; }
    }

    public override bool IsReadOnly
    {
      get { return false; }
    }

    public override bool IsSynchronized
    {
      get { return false; }
    }

    public override void Remove(object value)
    {
      items.Remove((PgSqlParameter)value);
    }

    public override void RemoveAt(int index)
    {
      items.RemoveAt(index);
    }

    public override void RemoveAt(string parameterName)
    {
      int index = IndexOf(parameterName);
      if (index >= 0)
        items.RemoveAt(index);
    }

    protected override void SetParameter(int index, DbParameter value)
    {
      items[index] = (PgSqlParameter)value;
    }

    protected override void SetParameter(string parameterName, DbParameter value)
    {
      this[parameterName] = (PgSqlParameter)value;
    }

    public override object SyncRoot
    {
      get { return ((ICollection)items).SyncRoot; }
    }
  }
}
