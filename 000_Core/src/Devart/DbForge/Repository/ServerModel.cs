using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.Common;

namespace Devart.DbForge.Repository
{
    /// <summary>The server a describe reads, root of what it reads.</summary>
    public class ServerModel : RootObjectModel
    {
        public ServerModel(ILocation location)
            : base(new ObjectModelName((ISchemaObjectNameConverter)null) { Parts = { { "Server", location?.Name } } }, DbObjectType.Server, location)
        {
        }
    }
}
