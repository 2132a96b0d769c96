/*
 * Snapshot serializer that adds nothing to its base; its constructor only passes the container to
 * SnapshotObjectSerializer.
 */
using Devart.DbForge.Snapshot;
using Devart.Shell;

namespace PostgreSqlScripting
{
	/// <summary>
	/// Serializes snapshot objects.
	/// </summary>
	internal class PgSqlDatabaseSerializer : SnapshotObjectSerializer
	{
		#region Constructor

		public PgSqlDatabaseSerializer(IIocContainer container)
			: base(container)
		{
		}

		#endregion
	}
}
