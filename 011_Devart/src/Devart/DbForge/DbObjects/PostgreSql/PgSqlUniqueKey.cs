/*
 * Models a PostgreSQL primary key or unique constraint attached to a table, created from XML, from
 * a catalog row, or from a name and a primary flag. Its columns are loaded through the owning
 * table using this key's ObjectId. Dropping it emits ALTER TABLE ... DROP CONSTRAINT against the
 * owner's full name.
 */
using System;
using System.Data;
using System.Text;
using System.Xml;
using Devart.Common;
using Devart.DbForge;
using Devart.Shell;
using Devart.DbForge.PostgreSql;

namespace Devart.DbForge.DbObjects.PostgreSql
{
	public class PgSqlUniqueKey : DbUniqueKey
	{
		private static readonly string[] SchemaInfoGroups = new string[] { "Column" };

		public PgSqlUniqueKey(IIocContainer container, XmlReader reader, DbObject table)
			: this(container, string.Empty, false, table)
		{
			ReadXml(reader);
		}

		public PgSqlUniqueKey(IIocContainer container, string name, bool isPrimary, DbObject table)
			: base(container, name, isPrimary, table)
		{
		}

		/// <summary>
		/// The flag comes from the caller, which reads the constraint type from the same row.
		/// </summary>
		public PgSqlUniqueKey(IIocContainer container, IDataReader reader, bool isPrimary, DbObject table)
			: this(container, string.Empty, isPrimary, table)
		{
			InitializeFromReader(reader);
		}

		#region CloneTo methods

		/// <summary>
		/// A key cannot exist without a table: the destination becomes the clone's owner, so a null
		/// destination throws ArgumentException.
		/// </summary>
		public override IDbObject CloneTo(IDbObject destinationObject)
		{
			if (destinationObject == null)
			{
				throw new ArgumentException("Destination object cannot be null for nested objects.");
			}
			PgSqlUniqueKey clone = new PgSqlUniqueKey(Container, this.Name, IsPrimary, (DbObject)destinationObject);
			CopyTo(clone, false);
			return clone;
		}

		#endregion

		#region Schema Operations

		public override string[] GetSchemaInfoGroups(IOptionGroup optionGroup)
		{
			return SchemaInfoGroups;
		}

		#endregion

		/// <summary>
		/// Ordinal 1 is the constraint oid and ordinal 2 its name; ordinal 3, the type character,
		/// was already used by PgSqlTable.InternalCreateConstraints to choose this class.
		/// </summary>
		public override void InitializeFromReader(IDataReader reader)
		{
			base.InitializeFromReader(reader);
			ObjectId = reader.GetInt32(1);
			Name = reader.GetString(2);
		}

		#region GetDropText methods
		public override string GetDropText(IOptionGroup options, IServerInformation serverInformation)
		{
			return FormatDdl(@"ALTER TABLE {0}
  DROP CONSTRAINT {1}", OwnerObject.FullName, ValidName);
		}
		#endregion

		protected override string GetColumnsSql(SchemaType schemaType, object[] criteria)
		{
			return MetadataSql.GetConstraintColumnsQuery(criteria);
		}

		protected override string GetOwnerPath()
		{
			return GlossaryRes.Keys;
		}

		#region CreateObject methods
		/// <summary>
		/// Column rows are looked up through the owning table by this key's ObjectId, so
		/// OwnerObject must be an IDbTable or the cast throws.
		/// </summary>
		protected override void InternalCreateColumns(SchemaObjectCreateParams createParams)
		{
			DependencyOrdering.TableExtensions.ReadColumns((IDbTable)OwnerObject, createParams, ObjectId, null);
		}
		#endregion
	}
}
