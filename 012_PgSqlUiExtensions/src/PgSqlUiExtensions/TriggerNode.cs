/*
 * Trigger node that is made expandable by setting IsAlwaysLeaf to false.
 */
using Devart.DbForge.DbObjects;

namespace PgSqlUiExtensions
{
    internal class TriggerNode : DbTriggerNode
    {
        public TriggerNode(object objController)
            : base(objController)
        {
            IsAlwaysLeaf = false;
        }
    }
}
