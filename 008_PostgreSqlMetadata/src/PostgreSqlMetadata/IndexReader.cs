/*
 * Reads PostgreSQL indexes from pg_index, one model per row, for the tables and materialized views
 * that were already loaded. GetQuery merges both parent collections in oid order and filters the
 * query by their oids. Read finds each row's parent, builds the index model with uniqueness,
 * predicate, partition flag, comment, options, access method and tablespace, and adds it.
 * Expression texts are not turned into columns here; they are queued in Expressions for
 * IndexColumnLoader to take.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.Repository;
using Devart.DbForge.Utils;

namespace PostgreSqlMetadata
{
	/// <summary>
	/// Builds one index model per pg_index row of the tables and materialized views already read.
	/// </summary>
	internal class IndexReader: PgSqlObjectReader
	{
		/// <summary>
		/// Property slots. OidPropertyId is also the slot where the parent models hold their oid,
		/// which drives the ordering and the filter.
		/// </summary>
		private const byte OidPropertyId = 2;
		private const byte CommentPropertyId = 3;
		private const byte OptionsPropertyId = 11;
		private const byte IndexPredicatePropertyId = 12;
		private const byte IsRecurseInPartitionsPropertyId = 13;

		private ListModelCollection _tables;
		/// <summary>
		/// Kept across Read calls. Rows are ordered by indrelid and _tables by oid, so the rows
		/// meet their parents in the same sequence.
		/// </summary>
		private int _tableIndex;

		public IndexReader()
			: base("TableIndex", null)
		{
			// Tables and materialized views must be read first, since the parent lookup uses their collections.
			AddDependency("Table");
			AddDependency("MaterializedView");
		}

		public override string GetQuery(string filter)
		{
			// The parents are the tables and the materialized views, in oid order as the rows come.
			_tables = new ListModelCollection();
			foreach (var parent in new[] { DbObjectType.Table, DbObjectType.MaterializedView }.Select(t => Context.GetCollection(this, t) as ListModelCollection)
				.Where(c => c != null).SelectMany(c => c).OrderBy(m => m.Properties.GetProperty<long>(OidPropertyId)))
				_tables.Add(parent);
			if (_tables.Count == 0)
				return null;

			var args = new SortedList<string, object>();
			AddFilterParameter(args);

			// Read takes columns by ordinal (0 indrelid through 10 description). On flagged older
			// servers, reloptions becomes NULL and isrecurse becomes TRUE. Otherwise isrecurse is
			// false only for an invalid index whose relkind is 'I'.
			return DbForgeUtils.Format(@"
SELECT
  pi.indrelid,
  pc.relname,
  pg_get_expr(pi.indexprs, pi.indrelid) AS index_expr,
  am.amname,
  {if(no_options)}NULL AS reloptions{else}pc.reloptions{endif},
  pt.spcname,
  pi.indexrelid,
  pg_get_expr(pi.indpred, pi.indrelid) AS indpred,
  pi.indisunique,
  {if(no_partitions)}TRUE{else}pc.relkind <> 'I' OR pi.indisvalid{endif} AS isrecurse,
  pd.description
FROM
  pg_index pi
  LEFT JOIN pg_class pc ON pc.oid = pi.indexrelid
  LEFT JOIN pg_am am ON am.oid = pc.relam
  LEFT JOIN pg_tablespace pt ON pc.reltablespace = pt.oid
  LEFT JOIN pg_description pd ON pd.objoid = pc.oid AND pd.objsubid = 0
WHERE pi.indrelid IN ({filter})
ORDER BY pi.indrelid, pi.indexrelid;", args, '{', '}');
		}

		public override void Read(IDataReader dr)
		{
			long parentOid = dr.GetInt64(0);
			var parent = this.FindModelFromIndex(_tables, parentOid, ref _tableIndex);
			// The reference takes the parent's own type, so an index on a materialized view points
			// at a materialized view. It reaches the schema through parent.Parent.
			var parentRef = CreateLocalReference(parent.Name, parent.Type, null);
			parentRef.Parent = parent.Parent;

			var index = new PgSqlIndexModel(new ObjectModelName(Context.NameConverter) { Parts = { { "Index", dr.GetString(1) } } }, GetLocation())
			{
				IsUnique = dr.GetBoolean(8),
				ObjectId = dr.GetInt64(6),
				Parent = parentRef,
				ParentUID = parent.UID,
				RootUID = parent.RootUID
			};
			index.Properties.SetProperty(IndexPredicatePropertyId, dr.GetString(7));
			index.Properties.SetProperty(IsRecurseInPartitionsPropertyId, dr.GetBoolean(9));

			string comment = dr.GetString(10);
			if (!string.IsNullOrEmpty(comment))
				index.Properties.SetProperty(CommentPropertyId, comment);

			// Each top-level part of index_expr is kept for IndexColumnLoader, which places it in key order.
			ReadIndexColumns(index, dr.GetString(2));
			
			this.SetSortedProperty(ParseOptionPairs(dr.GetString(4)), index, OptionsPropertyId);

			// The access method and tablespace references are added only when the joined name is
			// non-empty.
			string accessMethod = dr.GetString(3);
			if (!string.IsNullOrEmpty(accessMethod))
				index.AddReference(CreateLocalReference(accessMethod, DbObjectType.AccessMethod, null));

			string tableSpace = dr.GetString(5);
			if (!string.IsNullOrEmpty(tableSpace))
				index.AddReference(CreateLocalReference(tableSpace, DbObjectType.Tablespace, "Tablespace"));

			AddModel(index, null);
		}

		protected override void AddFilterParameter(SortedList<string, object> args)
		{
			// For example, parents with oids 16384 and 16400 give the IN list "16384, 16400".
			args.Add("filter", string.Join(", ", _tables.Select(t => t.Properties.GetProperty<long>(OidPropertyId))));
			args.Add("no_options", Context.ServerInfo.ServerVersionNumber < 9020000);
			args.Add("no_partitions", Context.ServerInfo.ServerVersionNumber < 11000000);
		}

		// The expression texts of each index, taken by IndexColumnLoader in key order (where indkey is 0).
		internal static readonly ConditionalWeakTable<PgSqlIndexModel, Queue<string>> Expressions = new ConditionalWeakTable<PgSqlIndexModel, Queue<string>>();

		private void ReadIndexColumns(PgSqlIndexModel index, string expression)
		{
			// The text is split at top-level commas. For example, "lower(name), (a + b)" queues
			// "lower(name)" and then "(a + b)".
			Expressions.Add(index, new Queue<string>(this.SplitTopLevelArguments(expression)));
		}
	}
}
