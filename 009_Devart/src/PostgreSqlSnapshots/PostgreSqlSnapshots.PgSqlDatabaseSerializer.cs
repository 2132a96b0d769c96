/*
 * Declares an internal subclass of SnapshotObjectSerializer that adds no members, so all its
 * serialization behavior is inherited from the base class.
 */
using Devart.Common.LightCore;
using System.Runtime.CompilerServices;
using Devart.SytaTor.DbObjectModels;
using Devart.SytaTor.DbObjectModels.PostgreSql;
using Devart.SytaTor.DbObjectModels.Controllers.PostgreSql;
using Devart.Shell;
using Devart.Common;
using Devart.SytaTor.Common.PostgreSql;
using Devart.SytaTor.Snapshot;
using Devart.Data.PostgreSql;


namespace PostgreSqlSnapshots
{
    internal class PgSqlDatabaseSerializer : Devart.SytaTor.Snapshot.SnapshotObjectSerializer
    {
        /// <summary>
        /// Hands the container straight to the base constructor without checking it, so any null
        /// handling happens in the base.
        /// </summary>
        public PgSqlDatabaseSerializer(Devart.Shell.IIocContainer container)
          : base(container)
        {
        }
    }
}
