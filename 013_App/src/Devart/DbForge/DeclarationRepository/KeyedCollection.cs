using System;
using System.Collections.Generic;
using System.Globalization;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>Declarations looked up by their id.</summary>
    public class KeyedCollection : IDescribeCollection
    {
        private readonly Dictionary<int, IDeclaration> items = new Dictionary<int, IDeclaration>();

        public int Count => items.Count;

        public void Add(IDeclaration declaration) => items[declaration.Id] = declaration;

        public void Clear() => items.Clear();

        /// <summary>The declaration with the id, or null.</summary>
        public IDeclaration Get<T>(T key) where T : IConvertible
        {
            items.TryGetValue(key.ToInt32(CultureInfo.InvariantCulture), out IDeclaration declaration);
            return declaration;
        }
    }
}
