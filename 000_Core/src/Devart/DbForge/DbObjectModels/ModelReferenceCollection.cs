using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Devart.DbForge.DbObjectModels
{
    /// <summary>The references of a model, in the order they were added; the indexer reads and writes the one of a role.</summary>
    public class ModelReferenceCollection : IEnumerable<IDbObjectReference>
    {
        private readonly List<IDbObjectReference> references = new List<IDbObjectReference>();

        public IDbObjectReference this[string description]
        {
            get => references.FirstOrDefault(r => r.Description == description);
            set
            {
                int i = references.FindIndex(r => r.Description == description);
                if (value == null)
                {
                    if (i >= 0)
                        references.RemoveAt(i);
                    return;
                }
                value.Description = description;
                if (i >= 0)
                    references[i] = value;
                else
                    references.Add(value);
            }
        }

        public int Count => references.Count;

        public void Add(IDbObjectReference reference)
        {
            if (reference != null)
                references.Add(reference);
        }

        public bool Remove(IDbObjectReference reference) => references.Remove(reference);

        public IEnumerator<IDbObjectReference> GetEnumerator() => references.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
