/*
 * Snapshot serializer that, on construction, registers the PostgreSQL XML writer for DbObjectModel
 * on top of the base setup.
 */
using PostgreSqlScripting;
using Devart.Shell;
using Devart.DbForge.DbObjectModels;

namespace Devart.DbForge.Snapshot.PostgreSql
{
	public class PgSnapshotObjectSerializer : SnapshotObjectSerializer
	{
		#region Constructor

		public PgSnapshotObjectSerializer(IIocContainer container)
			: base(container)
		{
			Register<DbObjectModel>(new DbObjectModelXmlSerializer());
		}

		#endregion
	}
}
