/*
 * Deletable node for user data types. Objects whose ObjectType is UserTableType get image 2423 and
 * all others get 1030; the node is a leaf only when ClassId is 0.
 */
using Devart.DbForge.DbObjects;
using Devart.DbForge.DbObjects.PostgreSql;

namespace Devart.DbForge.PostgreSql
{
    public class UserDataTypeNode : DbObjectNode
    {
        public UserDataTypeNode(IContainerObject nodeObject)
            : base(nodeObject)
        {
            CanDeleteNode = true;
            PgSqlUserDataType pgSqlUserDataType = nodeObject as PgSqlUserDataType;
            iconIndex = pgSqlUserDataType?.ObjectType == "UserTableType" ? 2423 : 1030;
            // An object that is not a PgSqlUserDataType gives false here, so such a node stays
            // expandable.
            IsAlwaysLeaf = pgSqlUserDataType != null && pgSqlUserDataType.ClassId == 0;
        }
    }
}
