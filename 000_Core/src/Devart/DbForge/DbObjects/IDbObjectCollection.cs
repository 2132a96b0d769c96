using System.Collections;
using Devart.DbForge.Data;
using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
    /// <summary>A named folder of child objects, filled on demand.</summary>
    public interface IDbObjectCollection : IList
    {
        string Name { get; }

        new IDbObject this[int index] { get; }

        string ItemType { get; set; }

        bool Filled { get; set; }

        void CreateChildren(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation);

        void CreateChildren(IList list, IDbCommandExtension command, bool force, SchemaType schemaType);

        void Clear(bool resetFilled);
    }
}
