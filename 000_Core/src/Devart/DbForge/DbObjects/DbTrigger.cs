using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
    /// <summary>A trigger: the owner is the database; the table it is on by name.</summary>
    public class DbTrigger : DbObject
    {
        public DbTrigger(IIocContainer container, string name, string database, string schema, IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
            : base(container, name, database, schema, connectionSupport, serverInformation)
        {
        }

        public DbTrigger(IIocContainer container, string name, string database, string schema, string tableName, string tableSchema,
            IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
            : base(container, name, database, schema, connectionSupport, serverInformation)
        {
            TableName = tableName;
            TableSchema = tableSchema;
        }

        public override string ObjectType => "Trigger";

        public string TableName { get; set; }

        /// <summary>The database of the table the trigger is on.</summary>
        public string TableOwner { get; set; }

        /// <summary>"t" when the trigger is on a table, "v" on a view.</summary>
        public string TableObjectType { get; set; }

        /// <summary>When it fires ("before", "after", "instead of"; "event" for event triggers).</summary>
        public string Type { get; set; }

        /// <summary>The events it fires on, as text.</summary>
        public string Event { get; set; }

        public string TableSchema { get; set; }

        public virtual bool Enabled { get; set; } = true;
    }
}
