using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
    /// <summary>A constraint of a table (key, foreign key, check).</summary>
    public class DbConstraint : DbColumnsObject, IDbConstraint
    {
        public DbConstraint(IIocContainer container, string name, DbObject table)
            : base(container, name, table)
        {
        }

        public DbConstraint(IIocContainer container, string name, IDbTable table)
            : this(container, name, table as DbObject)
        {
        }

        public override string ObjectType => "Constraint";

        public IDbObjectModel ModelInfo => Model;

        public string Type => ObjectType;
    }

    /// <summary>A primary or unique key: an index of the table that is also one of its constraints.</summary>
    public class DbUniqueKey : DbIndex, IDbConstraint
    {
        public IDbObjectModel ModelInfo => Model;

        public string Type => ObjectType;

        public DbUniqueKey(IIocContainer container, string name, bool isPrimary, DbObject table)
            : base(container, name, table)
        {
            IsPrimary = isPrimary;
        }

        public override string ObjectType => IsPrimary ? "Primary" : "UniqueKey";

        public bool IsPrimary { get; set; }

        public override void CopyTo(DbObject o, bool copyOwner)
        {
            base.CopyTo(o, copyOwner);
            ((DbUniqueKey)o).IsPrimary = IsPrimary;
        }
    }

    public class DbForeignKey : DbConstraint, IDbForeignKey
    {
        public DbForeignKey(IIocContainer container, string name, DbObject table)
            : base(container, name, table)
        {
        }

        public override string ObjectType => "ForeignKey";

        public string ReferencedTableDatabase { get; set; }

        public virtual string ReferencedTableSchema { get; set; }

        public string ReferencedTableName { get; set; }

        public virtual bool Enabled { get; set; } = true;

        public string DeleteRule { get; set; }

        public string UpdateRule { get; set; }

        /// <summary>The names of the referenced columns, in key order.</summary>
        public System.Collections.Generic.List<string> ReferencedColumns { get; } = new System.Collections.Generic.List<string>();

        public override void CopyTo(DbObject o, bool copyOwner)
        {
            base.CopyTo(o, copyOwner);
            var key = (DbForeignKey)o;
            key.ReferencedTableSchema = ReferencedTableSchema;
            key.ReferencedTableName = ReferencedTableName;
            key.Enabled = Enabled;
            key.DeleteRule = DeleteRule;
            key.UpdateRule = UpdateRule;
            key.ReferencedColumns.Clear();
            key.ReferencedColumns.AddRange(ReferencedColumns);
        }
    }

    public class DbCheckConstraint : DbConstraint
    {
        public DbCheckConstraint(IIocContainer container, string name, DbObject table)
            : base(container, name, table)
        {
        }

        public DbCheckConstraint(IIocContainer container, string name, IDbTable table)
            : base(container, name, table as DbObject)
        {
        }

        public override string ObjectType => "CheckConstraint";

        public string Condition { get; set; }
    }
}
