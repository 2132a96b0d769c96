/*
 * Tree node for a domain: deletable, expandable, and drawn with image index 1030, the same index
 * non-table user data types use.
 */
using Devart.DbForge.DbObjects;

namespace Devart.DbForge.DbObjects.PostgreSql
{
    public class DomainNode : DbObjectNode
    {
        public DomainNode(IContainerObject nodeObject) : base(nodeObject)
        {
            iconIndex = 1030;
            CanDeleteNode = true;
            IsAlwaysLeaf = false;
        }
    }
}
