/*
 * Reads the partition key of each partitioned table in the filter, one row per key column from the
 * unnested pg_partitioned_table arrays. CreatePartitionModel starts a new partition model whenever
 * the table oid changes. Each row then adds a column reference with its collation and operator
 * class. Rows of one table must arrive together. Expression columns are taken one by one from the
 * table's combined expression list, so _columnIndex carries state between rows.
 */
using System.Collections.Generic;
using System.Data;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.Utils;

namespace PostgreSqlMetadata
{
	internal class PartitionReader: PgSqlObjectReader
	{
		/// <summary>
		/// The model that the current rows are added to. _parentOid holds the oid of its table.
		/// </summary>
		private PgSqlPartitionModel _partition;
		private long _parentOid;
		private int _columnIndex; // index of the column in multicolumn partition key

		public PartitionReader(IList<long> partitionedTableOidFilter)
			: base("Partition", partitionedTableOidFilter)
		{ }

		public override string GetQuery(string filter)
		{
			var args = new SortedList<string, object>();
			AddFilterParameter(args);

			// The query yields one row per key column. attnum 0 marks an expression column; its
			// expr is the text of all the table's partition expressions. Otherwise expr is the
			// column name.
			return DbForgeUtils.Format(@"
WITH
  partitions AS (
    SELECT
      pc.oid,
      pc.relname,
      pn.nspname,
      ppt.partstrat,
      unnest(ppt.partattrs) AS attnum,
      unnest(ppt.partclass) AS opclass,
      unnest(ppt.partcollation) AS partcol,
      ppt.partexprs
    FROM pg_partitioned_table ppt
      LEFT JOIN pg_class pc ON pc.oid = ppt.partrelid
      LEFT JOIN pg_namespace pn ON pn.oid = pc.relnamespace
    WHERE pc.oid IN ({filter}))
SELECT
  p.oid,
  p.relname,
  p.nspname,
  p.partstrat,
  p.attnum,
  CASE p.attnum WHEN 0 THEN PG_GET_EXPR(p.partexprs, p.oid) ELSE pa.attname END AS expr,
  p.opclass,
  col.collname,
  colns.nspname AS collate_schema
FROM partitions p
  LEFT JOIN pg_attribute pa ON p.oid = pa.attrelid AND p.attnum = pa.attnum
  LEFT JOIN pg_collation col ON p.partcol = col.oid
  LEFT JOIN pg_namespace colns ON col.collnamespace = colns.oid
ORDER BY p.oid;", args, '{', '}');
		}

		public override void Read(IDataReader dr)
		{
			CreatePartitionModel(dr);
			var col = new PgSqlPartitionColumnReference
			{
				IsExpression = dr.GetInt16(4) == 0
			};
			string colVal = dr.GetString(5);
			col.Name = col.IsExpression ? GetPartitionListElement(colVal) : colVal;

			ReadColumnCollation(dr, col);
			ReadColumnOpcLass(dr, col);

			_partition.AddReference(col);
		}

		/// <summary>
		/// Returns the element of the list at _columnIndex and advances _columnIndex in finally,
		/// even when nothing is found. For example, with key (a, lower(b), (c + 1)) the list is
		/// "lower(b), (c + 1)". Row a is a plain column and doesn't count, so lower(b) takes
		/// element 0 and the third row takes element 1.
		/// </summary>
		private string GetPartitionListElement(string el)
		{
			try
			{
				int listElementInd = 0;
				foreach (var listElement in this.SplitTopLevelArguments(el))
				{
					if (_columnIndex == listElementInd++)
					{
						return listElement;
					}
				}

				// When there are fewer list elements than expression columns, the name is empty.
				return string.Empty;
			}
			finally
			{
				_columnIndex++;
			}
		}

		private string GetPartitionStrategy(char strategy)
		{
			switch (strategy)
			{
				case 'h':
					return "hash";
				case 'l':
					return "list";
				case 'r':
					return "range";
				default:
					// Any strategy code other than h, l or r throws and stops the read.
					throw new System.NotSupportedException($"Partition strategy '{strategy}' is not supported!");
			}
		}

		private void ReadColumnCollation(IDataReader dr, PgSqlPartitionColumnReference col)
		{
			string collation = dr.IsDBNull(7) ? null : dr.GetString(7);
			// A null or empty collation name adds no collation reference.
			if (string.IsNullOrEmpty(collation))
				return;

			var collationSchema = this.GetOrCreateSchema(dr.GetString(8));
			col.Collation = CreateLocalReference(collation, DbObjectType.Collation, null);
			col.Collation.Parent = CreateLocalReference(collationSchema.Name, DbObjectType.Schema, null);

			_partition.AddReference(col.Collation);
		}

		private void ReadColumnOpcLass(IDataReader dr, PgSqlPartitionColumnReference col)
		{
			// The operator class is referenced only by its oid in Data, with no name.
			col.OperatorClass = new DbObjectReference 
			{
				Data = dr.GetInt64(6),
				Type = DbObjectType.OperatorClass
			};

			_partition.AddReference(col.OperatorClass);
		}

		private void CreatePartitionModel(IDataReader dr)
		{
			long parentOid = dr.GetInt64(0);
			
			// Consecutive rows of the same table reuse the current model. A new oid creates and
			// adds a fresh one.
			if (_partition != null && parentOid == _parentOid)
				return;
			
			var schema = this.GetOrCreateSchema(dr.GetString(2));
			var partitionedTable = CreateLocalReference(dr.GetString(1), DbObjectType.Table, null);
			partitionedTable.Parent = CreateLocalReference(schema.Name, DbObjectType.Schema, null);

			_partition = new PgSqlPartitionModel(new ObjectModelName(Context.NameConverter), GetLocation())
			{
				Parent = partitionedTable,
				Strategy = GetPartitionStrategy(dr.GetChar(3))
			};

			AddModel(_partition, null);

			_parentOid = parentOid;
			// Expression counting restarts for each new table.
			_columnIndex = 0;
		}
	}
}
