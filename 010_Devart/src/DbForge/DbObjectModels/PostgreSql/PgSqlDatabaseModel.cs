/*
 * Database model for PostgreSQL that holds database-level settings such as owner, tablespace and
 * connection limit. These settings live in plain backing fields rather than in the property bag
 * the other models here use, so no property identifiers apply to them. The constructor sets only
 * the connection limit, and every other field starts at its type default.
 */
using Devart.DbForge.PostgreSql;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    public class PgSqlDatabaseModel : DatabaseModel
    {
        private string owner;
        private bool template;
        private bool encoding;
        private string collationOrder;
        private string characterClassification;
        private string tableSpace;
        private int connectionLimit;

        public PgSqlDatabaseModel(ObjectModelName modelName, ILocation location) : base(modelName, location)
        {
            // Starts at -1 rather than the int default of 0. In PostgreSQL, -1 means no connection
            // limit, while 0 would allow no connections at all.
            ConnectionLimit = -1;
        }

        public string Owner
        {
            get { return owner; }
            set { owner = value; }
        }

        public bool Template
        {
            get { return template; }
            set { template = value; }
        }

        public bool Encoding
        {
            get { return encoding; }
            set { encoding = value; }
        }

        public string CollationOrder
        {
            get { return collationOrder; }
            set { collationOrder = value; }
        }

        public string CharacterClassification
        {
            get { return characterClassification; }
            set { characterClassification = value; }
        }

        public string TableSpace
        {
            get { return tableSpace; }
            set{ tableSpace = value; }
        }

        public int ConnectionLimit
        {
            get { return connectionLimit; }
            set { connectionLimit = value; }
        }
    }
}
