/*
 * Describes one column entry of a PostgreSQL index: the column name, plus optional collation,
 * operator class, sort order and nulls order, and a flag marking the entry as an expression. The
 * copy constructor carries all five over. Collation and OperatorClass are assigned as references,
 * so the copy and the source share those objects.
 */
namespace Devart.DbForge.DbObjectModels.PostgreSql
{
	public class PgSqlIndexColumnReference : DbObjectReference
	{
		private Devart.DbForge.IDbObjectReference _collation;
		private bool _isExpression;
		private string _nullsOrder;
		private Devart.DbForge.IDbObjectReference _opClass;
		private string _sortOrder;

		/// <summary>
		/// Only the name is supplied here; collation, operator class and the order strings stay
		/// null, and IsExpression stays false.
		/// </summary>
		public PgSqlIndexColumnReference(string name)
		{
			this.Name = name;
			this.Type = Devart.DbForge.DbObjectType.Column;
			this.Description = "TargetColumns";
		}

		public PgSqlIndexColumnReference(PgSqlIndexColumnReference reference)
			: base(reference)
		{
			this.IsExpression = reference.IsExpression;
			this.OperatorClass = reference.OperatorClass;
			this.NullsOrder = reference.NullsOrder;
			this.SortOrder = reference.SortOrder;
			this.Collation = reference.Collation;
		}

		public Devart.DbForge.IDbObjectReference Collation
		{
			get { return _collation; }
			set { _collation = value; }
		}

		public bool IsExpression
		{
			get { return _isExpression; }
			set { _isExpression = value; }
		}

		public string NullsOrder
		{
			get { return _nullsOrder; }
			set { _nullsOrder = value; }
		}

		public Devart.DbForge.IDbObjectReference OperatorClass
		{
			get { return _opClass; }
			set { _opClass = value; }
		}

		public string SortOrder
		{
			get { return _sortOrder; }
			set { _sortOrder = value; }
		}
	}
}
