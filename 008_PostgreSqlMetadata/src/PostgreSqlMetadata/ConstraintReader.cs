/*
 * Reads PostgreSQL table constraints (check, foreign key, primary, unique and exclusion) from
 * pg_constraint for the tables an earlier reader has already loaded. Each row becomes a constraint
 * model attached to its table. GetQuery captures the table collection and builds a query filtered
 * by their oids. Read is then called once per row in conrelid order. It builds the model from
 * contype, links column, index and operator references, fills the foreign-key target and actions,
 * then sets the shared properties: deferrability, oid and comment. GetQuery must run before Read,
 * because both the filter and the parent lookup use _tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.Repository;
using Devart.DbForge.Utils;

namespace PostgreSqlMetadata
{
	internal class ConstraintReader: PgSqlObjectReader
	{
		/// <summary>
		/// Slots in the model's property bag. OidPropertyId is also the slot where the table models
		/// hold their own oid, which the filter reads.
		/// </summary>
		private const byte OidPropertyId = 2;
		private const byte CommentPropertyId = 3;
		private const byte ReferentialActionsPropertyId = 5;
		private const byte IsDeferrablePropertyId = 20;
		private const byte IsDeferredPropertyId = 21;
		private const byte MatchTypePropertyId = 22;
		private const byte IsCheckConstraintNonInheritablePropertyId = 23;

		private ListModelCollection _tables;
		/// <summary>
		/// Kept across Read calls and passed by ref to FindModelFromIndex. The ORDER BY on conrelid
		/// keeps each parent's rows together, so the position carries from one row to the next.
		/// </summary>
		private int _tableIndex;

		public ConstraintReader()
			: base("TableConstraint", null)
		{
			AddDependency("Table");
		}

		public override string GetQuery(string filter)
		{
			_tables = Context.GetCollection(this, DbObjectType.Table) as ListModelCollection;
			// With no tables there is nothing to filter on, so null is returned instead of a
			// query.
			if (_tables == null || _tables.Count == 0)
				return null;

			var args = new SortedList<string, object>();
			AddFilterParameter(args);

			// Read and its helpers take columns by position (0 conname through 16 description), so
			// reordering this SELECT means changing every ordinal. contype 't' rows are excluded.
			// On flagged older servers, connoinherit and conexclop are replaced by constants.
			return DbForgeUtils.Format(@"
SELECT
  pc.conname,
  pc.contype,
  pc.condeferrable,
  pc.condeferred,
  pc.conrelid,
  {if(no_inherit)}FALSE AS connoinherit{else}pc.connoinherit{endif},
  pc.conkey,
  ftb.relname,
  fts.nspname,
  pc.confkey,
  pc.confupdtype,
  pc.confdeltype,
  pc.confmatchtype,
  pg_get_constraintdef(pc.oid, TRUE) AS key_expr,
  {if(no_exclude)}NULL AS conexclop{else}pc.conexclop{endif},
  pc.oid,
  pd.description
FROM
  pg_constraint pc
  LEFT JOIN pg_class ftb ON pc.confrelid = ftb.oid
  LEFT JOIN pg_namespace fts ON ftb.relnamespace = fts.oid
  LEFT JOIN pg_description pd ON pd.objoid = pc.oid AND pd.objsubid = 0
WHERE pc.conrelid IN ({filter}) AND pc.contype <> 't'
ORDER BY pc.conrelid, pc.oid;", args, '{', '}');
		}

		public override void Read(IDataReader dr)
		{
			long parentOid = dr.GetInt64(4);
			var parent = this.FindModelFromIndex(_tables, parentOid, ref _tableIndex);
			IDbObjectModel constraint = PrepareModel(dr);
			constraint.Parent = CreateLocalReference(parent.Name, DbObjectType.Table, null);
			constraint.ParentUID = parent.UID;
			constraint.RootUID = parent.RootUID;

			if (constraint.Type != DbObjectType.CheckConstraint && constraint.Type != DbObjectType.ForeignKey)
			{
				// Every constraint other than check and foreign key gets a reference to an index of
				// the same name, the one PostgreSQL builds behind the key.
				IDbObjectReference relatedIndexReference = CreateLocalReference(constraint.Name, DbObjectType.Index, "Key_RelatedIndex");
				relatedIndexReference.Parent = constraint.Parent;
				constraint.AddReference(relatedIndexReference);
			}

			// Exclusion constraints take their columns from the index of the same name and their
			// operators from conexclop. All other kinds parse conkey.
			if (constraint.Type == DbObjectType.ExclusionConstraint)
				ReadExcludeConstraintColumns(dr, constraint);
			else
				ReadConstraintColumns(dr, constraint);

			var foreignKey = constraint as PgSqlForeignKeyModel;
			if (foreignKey != null)
				ReadForeignKeyReferences(dr, foreignKey);

			ReadCommonProperties(dr, constraint);

			AddModel(constraint, null);
		}

		protected override void AddFilterParameter(SortedList<string, object> args)
		{
			// The filter is the comma-joined table oids. For example, oids 16384 and 16390 give
			// "16384, 16390" for the IN list.
			args.Add("filter", string.Join(", ", _tables.Select(t => t.Properties.GetProperty<long>(OidPropertyId))));
			// Each flag is true when the server version number is below its threshold, which
			// switches the query template to a constant column.
			args.Add("no_inherit", Context.ServerInfo.ServerVersionNumber < 9020000);
			args.Add("no_exclude", Context.ServerInfo.ServerVersionNumber < 9000000);
		}

		private IDbObjectModel PrepareModel(IDataReader dr)
		{
			string constraintName = dr.GetString(0);
			char type = dr.GetChar(1);
			var identifier = new ObjectModelName(Context.NameConverter);

			// contype decides both the model class and the name part. Any code other than c, f, x,
			// p or u throws and stops the read.
			switch (type)
			{
				case 'c':
				{
					identifier.Parts.Add("CheckConstraint", constraintName);
					var constraint = new PgSqlCheckConstraintModel(identifier, GetLocation()) { Name = constraintName };
					// pg_get_constraintdef returns the whole clause starting with CHECK, so only
					// the inner expression is kept.
					constraint.LogicalExpression = UnwrapCheckExpression(dr.GetString(13));
					return constraint;
				}
				case 'f':
					identifier.Parts.Add("ForeignKey", constraintName);
					return new PgSqlForeignKeyModel(identifier, GetLocation()) { Name = constraintName };
				case 'x':
					identifier.Parts.Add("ExclusionConstraint", constraintName);
					return new PgSqlExclusionConstraintModel(identifier, GetLocation()) { Name = constraintName };
				case 'p':
				case 'u':
				{
					identifier.Parts.Add(type == 'p' ? "Primary" : "UniqueKey", constraintName);
					var constraint = new PgSqlUniqueKeyModel(identifier, GetLocation()) { Name = constraintName };
					constraint.IsPrimary = type == 'p';
					return constraint;
				}
				default:
					throw new NotSupportedException(string.Format("Unsupported constraint type '{0}'", type));
			}
		}

		private string GetForeignKeyAction(char action)
		{
			switch (action)
			{
				case 'a':
					return "no action";
				case 'r':
					return "restrict";
				case 'c':
					return "cascade";
				case 'n':
					return "set null";
				case 'd':
					return "set default";
				default:
					throw new NotSupportedException(string.Format("Unsupported foreign key action '{0}'", action));
			}
		}

		private string UnwrapCheckExpression(string value)
		{
			// The greedy result group keeps everything up to the last closing parenthesis, so
			// "CHECK ((price > 0))" yields "(price > 0)". Text that doesn't match is returned
			// unchanged.
			var regex = new System.Text.RegularExpressions.Regex(@"^(?<trim_start>\s*check\s*\()(?<result>.+)(?<trim_end>\s*\)\s*)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

			var match = regex.Match(value);
			if (!match.Success)
				return value;

			return match.Groups["result"].Value;
		}

		private string GetForeignKeyMatchType(char match)
		{
			switch (match)
			{
				case 'f':
					return "full";
				case 'p':
					return "partial";
				case 's':
					return "simple";
				case 'u':
					// 'u' yields null, and that null is what ReadReferentialActions stores as the
					// match type.
					return null;
				default:
					throw new NotSupportedException(string.Format("Unsupported foreign key match type '{0}'", match));
			}
		}

		private void ReadConstraintColumns(IDataReader dr, IDbObjectModel constraint)
		{
			// conkey arrives as an array literal: "{1,3}" becomes ["1","3"] and produces two
			// column references. A null value produces none.
			string[] columnReferences = dr.GetString(6)?.Trim('{', '}')?.Split(',');

			string refName = constraint.Type == DbObjectType.ForeignKey ? "FK_OwnColumn" : "TargetColumns";
			foreach (var columnReference in columnReferences ?? new string[0])
			{
				short refAttrNum = short.Parse(columnReference);
				// Negative attribute numbers are skipped. Each kept column is identified only by
				// its number in Data, with the constraint's table reference as Parent.
				if (refAttrNum >= 0)
				{
					var columnRef = CreateLocalReference(null, DbObjectType.Column, refName);
					columnRef.Data = refAttrNum;
					columnRef.Parent = constraint.Parent;
					constraint.AddReference(columnRef);
				}
			}
		}

		private void ReadCommonProperties(IDataReader dr, IDbObjectModel constraint)
		{
			constraint.Properties.SetProperty(IsDeferrablePropertyId, dr.GetBoolean(2));
			constraint.Properties.SetProperty(IsDeferredPropertyId, dr.GetBoolean(3));
			constraint.Properties.SetProperty(OidPropertyId, dr.GetInt64(15));

			string comment = dr.GetString(16);
			if (!string.IsNullOrEmpty(comment))
				constraint.Properties.SetProperty(CommentPropertyId, comment);

			if (constraint.Type == DbObjectType.CheckConstraint)
			{
				// On servers flagged no_inherit, column 5 is a constant FALSE. The property is set
				// only when the value is true.
				if (dr.GetBoolean(5))
					constraint.Properties.SetProperty(IsCheckConstraintNonInheritablePropertyId, true);
			}
			else if (constraint.Type == DbObjectType.ForeignKey)
			{
				ReadReferentialActions(dr, constraint);
			}
		}

		private void ReadExcludeConstraintColumns(IDataReader dr, IDbObjectModel model)
		{
			var indexes = Context.GetCollection(this, DbObjectType.Index) as ListModelCollection;
			// First throws if no index with the constraint's name is in the index collection.
			var index = (PgSqlIndexModel)indexes.First(item => item.Name == model.Name);

			int[] opsRefs = (int[]) dr.GetValue(14);
			int opsRefsInd = -1;

			foreach (PgSqlIndexColumnReference indexColumn in index.Columns)
			{
				IDbObjectReference operatorReference = CreateLocalReference(null, DbObjectType.Operator, null);
				// The i-th index column is paired with the i-th operator oid of conexclop.
				// opsRefsInd starts at -1, so the pre-increment reads element 0 first.
				operatorReference.Data = opsRefs[++opsRefsInd];

				model.AddReference(new PgSqlExcludeColumnReference(indexColumn) { Operator = operatorReference });
				model.AddReference(operatorReference);
			}
		}

		private void ReadForeignKeyReferences(IDataReader dr, PgSqlForeignKeyModel constraint)
		{
			string targetTable = dr.GetString(7);
			if (targetTable == null)
				return;

			IDbObjectReference targetTableRef = CreateLocalReference(targetTable, DbObjectType.Table, null);
			targetTableRef.Parent = CreateLocalReference(dr.GetString(8), DbObjectType.Schema, null);
			constraint.TargetTable = targetTableRef;

			// confkey is parsed the same way as conkey, but each column reference hangs under the
			// target table reference rather than the constraint's own table.
			string[] targetColumnRefs = dr.GetString(9).Trim('{', '}').Split(',');

			foreach (var targetColumnRef in targetColumnRefs)
			{
				var columnRef = CreateLocalReference(null, DbObjectType.Column, "FK_ReferencesColumn");
				columnRef.Data = short.Parse(targetColumnRef);
				columnRef.Parent = targetTableRef;
				constraint.AddReference(columnRef);
			}
		}

		private void ReadReferentialActions(IDataReader dr, IDbObjectModel constraint)
		{
			// For example, confupdtype 'a' and confdeltype 'c' store update "no action" and delete
			// "cascade".
			var actions = new SortedList<string, string>(2)
			{
				{ "update", GetForeignKeyAction(dr.GetChar(10)) },
				{ "delete", GetForeignKeyAction(dr.GetChar(11)) },
			};
			constraint.Properties.SetProperty(ReferentialActionsPropertyId, actions);
			constraint.Properties.SetProperty(MatchTypePropertyId, GetForeignKeyMatchType(dr.GetChar(12)));
		}
	}
}
