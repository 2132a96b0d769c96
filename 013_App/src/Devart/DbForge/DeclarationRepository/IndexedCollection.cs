using System;
using System.Collections.Generic;
using System.Globalization;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>Declarations in the order they were added (the readers add them ordered by id).</summary>
    public class IndexedCollection : IDescribeCollection
    {
        private readonly List<IDeclaration> items = new List<IDeclaration>();

        public int Count => items.Count;

        public IDeclaration this[int index] => items[index];

        public void Add(IDeclaration declaration) => items.Add(declaration);

        public void Clear() => items.Clear();

        /// <summary>The declaration at the position.</summary>
        public IDeclaration Get<T>(T key) where T : IConvertible => items[key.ToInt32(CultureInfo.InvariantCulture)];
    }
}
