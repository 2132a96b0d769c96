namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    /// <summary>
    /// Represents PgSql Partition Column Reference.
    /// </summary>
    public class PgSqlPartitionColumnReference : DbObjectReference
    {
        bool isExpression;
        IDbObjectReference collation;
        IDbObjectReference operatorClass;

        /// <summary>
        /// Initializes a new instance of the PgSqlPartitionColumnReference class.
        /// </summary>
        public PgSqlPartitionColumnReference()
        {
            Type = DbObjectType.Column;
            // Uses the same description as the exclusion constraint column filter, so lookups by
            // "TargetColumns" match these references.
            Description = "TargetColumns";
        }

        /// <summary>
        /// Initializes a new instance of the PgSqlPartitionColumnReference class.
        /// </summary>
        /// <param name="reference">A reference to a database object.</param>
        public PgSqlPartitionColumnReference(PgSqlPartitionColumnReference reference)
            : base(reference)
        {
            // A copy keeps IsExpression, Collation and OperatorClass.
            IsExpression = reference.IsExpression;
            Collation = reference.Collation;
            OperatorClass = reference.OperatorClass;
        }

        /// <summary>
        /// Gets or sets information whether the partition column reference is expessions.
        /// </summary>
        public bool IsExpression
        {
            // When true, the reference stands for an expression rather than a plain column.
            get { return isExpression; }
            set { isExpression = value; }
        }

        /// <summary>
        /// Gets or sets information which collation should be used for the partition column.
        /// </summary>
        public IDbObjectReference Collation
        {
            get { return collation; }
            set { collation = value; }
        }

        /// <summary>
        /// Gets or sets information which operator class should be used for the partition column.
        /// </summary>
        public IDbObjectReference OperatorClass
        {
            get { return operatorClass; }
            set { operatorClass = value; }
        }
    }
}
