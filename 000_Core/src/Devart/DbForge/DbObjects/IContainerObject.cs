using System.Collections;
using Devart.DbForge.Data;
using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
    /// <summary>An object with children in the Database Explorer.</summary>
    public interface IContainerObject
    {
        void CreateChildren(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation);

        void ClearChildren();

        void InsertChild(int index, object child);
    }
}
