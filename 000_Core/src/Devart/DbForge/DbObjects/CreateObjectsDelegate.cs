using System.Collections;
using Devart.DbForge.Data;
using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
    /// <summary>Fills a list with the children an object reads (a folder of the Database Explorer).</summary>
    public delegate void CreateObjectsDelegate(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation);
}
