using Devart.DbForge.DbObjects;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>A query compared like a table (custom-query comparison): its text and the columns it returns.</summary>
    public class DbCustomQuery : DbTable
    {
        public DbCustomQuery(IIocContainer container)
            : base(container, string.Empty, null, null, null, null)
        {
        }

        protected DbCustomQuery(IIocContainer container, string name, string sourceText, IDataConnectionSupport connectionSupport)
            : base(container, name, null, null, connectionSupport, null)
        {
            Sql = sourceText;
        }

        public override string ObjectType => "CustomQuery";

        public string Sql { get; set; }

        public string SourceTextInternal => Sql;

        /// <summary>The query as a FROM item.</summary>
        public virtual string BorderedSourceText => "(" + Sql + ")";

        /// <summary>Forgets the columns before the query is described again.</summary>
        public void Initialize()
        {
            Columns.Clear();
        }
    }

    /// <summary>Describes a custom query: the columns of its result, from the server's schema of it.</summary>
    public abstract class DbCustomQueryDescriber
    {
        public void Describe(DbCustomQuery query, string database)
        {
            InitializeFromSchemaTable(query, Utils.QueryHelper.GetSchemaTable(query.ConnectionSupport, query.Sql, database));
        }

        protected abstract void InitializeFromSchemaTable(DbCustomQuery query, System.Data.DataTable schemaTable);
    }
}
