using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Devart.DbForge.DbObjectModels
{
    /// <summary>The ordered (key, value) parts of a model name.</summary>
    public class ObjectModelNameParts : IEnumerable<KeyValuePair<string, string>>
    {
        private readonly List<KeyValuePair<string, string>> parts = new List<KeyValuePair<string, string>>();

        public int Count => parts.Count;

        public IEnumerable<string> Keys => parts.Select(p => p.Key);

        public IEnumerable<string> Values => parts.Select(p => p.Value);

        /// <summary>The value of the part, or null when there is none.</summary>
        public string this[string key]
        {
            get
            {
                int i = IndexOf(key);
                return i < 0 ? null : parts[i].Value;
            }
            set
            {
                int i = IndexOf(key);
                if (i < 0)
                    parts.Add(new KeyValuePair<string, string>(key, value));
                else
                    parts[i] = new KeyValuePair<string, string>(key, value);
            }
        }

        public void Add(string key, string value) => this[key] = value;

        /// <summary>The value of the part (null when there is none).</summary>
        public string Get(string key) => ContainsKey(key) ? this[key] : null;

        public bool ContainsKey(string key) => IndexOf(key) >= 0;

        public bool Remove(string key)
        {
            int i = IndexOf(key);
            if (i >= 0)
                parts.RemoveAt(i);
            return i >= 0;
        }

        public void Clear() => parts.Clear();

        private int IndexOf(string key) => parts.FindIndex(p => p.Key == key);

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator() => parts.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
