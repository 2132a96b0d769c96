/*
 * Groups values under string keys, with the keys kept in sorted order. Add appends to a key's
 * list, so repeated values and their order are kept. GetValues returns the stored list itself, or
 * null for an unknown key. KeyCount counts keys, not values.
 */
using System.Collections.Generic;

namespace PostgreSqlMetadata
{
  internal class MultiValueDictionary<TValue>
  {
    public int KeyCount
    {
      get
      {
        return values.Count;
      }
    }

    public void Add(string key, TValue value)
    {
      List<TValue> list;
      if (!values.TryGetValue(key, out list))
      {
        list = new List<TValue>();
        values.Add(key, list);
      }
      list.Add(value);
    }

    public IEnumerable<TValue> GetValues(string key)
    {
      List<TValue> result;
      if (!values.TryGetValue(key, out result))
      {
        return null;
      }
      return result;
    }

    public IEnumerable<string> Keys()
    {
      foreach (string key in values.Keys)
      {
        yield return key;
      }
    }

    private readonly SortedList<string, List<TValue>> values = new SortedList<string, List<TValue>>();
  }
}
