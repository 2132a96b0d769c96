using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Devart.Shell.Common;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>
    /// Members of a composite declaration, with the member kinds that are not loaded yet (the scope
    /// loads them on demand).
    /// </summary>
    public class DeclarationMembers : IEnumerable<IDeclaration>
    {
        private readonly IDeclaration owner;
        private readonly List<IDeclaration> items = new List<IDeclaration>();
        private readonly List<BitSet> loadUpTypes = new List<BitSet>();

        public DeclarationMembers(IDeclaration owner)
        {
            this.owner = owner;
        }

        public int Count => items.Count;

        public IDeclaration this[int index] => items[index];

        public IList<BitSet> LoadUpTypes => loadUpTypes.ToList();

        public bool NeedsLoadUp => loadUpTypes.Count > 0;

        public void Add(IDeclaration declaration)
        {
            declaration.Parent = owner;
            items.Add(declaration);
        }

        public void AddLoadUpType(BitSet type)
        {
            if (!loadUpTypes.Contains(type))
                loadUpTypes.Add(type);
        }

        public void RemoveLoadUpType(BitSet type) => loadUpTypes.Remove(type);

        public bool IsLoadUpType(BitSet type) => loadUpTypes.Any(t => t.Intersects(type));

        public IList<IDeclaration> GetMembersOfType(BitSet type) => items.Where(d => d.Type.Intersects(type)).ToList();

        /// <summary>Adds clones of the members of <paramref name="source"/>.</summary>
        public void CopyFrom(DeclarationMembers source)
        {
            foreach (IDeclaration declaration in source.items)
                Add((IDeclaration)declaration.Clone());
        }

        public void Clear() => items.Clear();

        public IEnumerator<IDeclaration> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
