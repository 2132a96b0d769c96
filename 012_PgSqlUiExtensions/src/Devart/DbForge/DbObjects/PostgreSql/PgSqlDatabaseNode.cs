/*
 * Database tree node that adds nothing to DatabaseNode; its constructor only passes the container
 * object to the base.
 */
using Devart.DbForge.DbObjects;
using Devart.DbForge.DbObjects.PostgreSql;
using Devart.Shell;

namespace Devart.DbForge.DbObjects.PostgreSql
{
    public class PgSqlDatabaseNode : DatabaseNode
    {
        public PgSqlDatabaseNode(IContainerObject containerObject) : base(containerObject) { }
    }
}
