/*
 * A rule attached to a table: the table's name is passed as this object's owner, and the table's
 * connection and server information are reused. The rule name is read from the first column of a
 * catalog row.
 */
using System.Text;
using System.Data;

using Devart.Shell;
using Devart.DbForge.Data;

namespace Devart.DbForge.DbObjects.PostgreSql
{
	public class PgSqlRule : DbObject
	{
		public PgSqlRule(IIocContainer container, string name, DbObject table)
			: base(container, name, table.Name, string.Empty, table.ConnectionSupport, table.ServerInformation)
		{
		}

		public PgSqlRule(IIocContainer container, IDataReader reader, DbObject table)
			: this(container, string.Empty, table)
		{
			InitializeFromReader(reader);
		}

		public override string ObjectType
		{
			get { return "Rule"; }
		}

		public override IDbObject CloneTo(IDbObject destinationObject)
		{
			// The destination becomes the new table; a null or non-DbObject destination fails in
			// the cast or the constructor.
			PgSqlRule newObj = new PgSqlRule(Container, Name, (DbObject)destinationObject);
			CopyTo(newObj, false);
			return newObj;
		}

		public override void InitializeFromReader(IDataReader reader)
		{
			base.InitializeFromReader(reader);
			Name = reader.GetString(0);
		}
	}
}
