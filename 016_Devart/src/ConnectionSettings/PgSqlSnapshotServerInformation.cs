/*
 * Adds a stored snapshot to the PostgreSQL server information so that a snapshot can be described
 * like a live server. Setting the snapshot passes its server version through the base setter, and
 * the "SnapshotInfo" property name reads or replaces it.
 */
using Devart.DbForge.Snapshot;

namespace ConnectionSettings{
internal class PgSqlSnapshotServerInformation : PgSqlServerInformation
  {
    private ISnapshotInfo snapshotInfo;

    public PgSqlSnapshotServerInformation()
    {
    }

    public ISnapshotInfo GetSnapshotInfo()
    {
      return snapshotInfo;
    }
  
    public void SetSnapshotInfo(ISnapshotInfo isnapshotInfo)
    {
      snapshotInfo = isnapshotInfo;
      base.SetProperty("ServerVersion", snapshotInfo.ServerVersion);
    }

    public override object GetProperty(string name)
    {
      if (name == "SnapshotInfo")
        return snapshotInfo;
      return base.GetProperty(name);
    }

    public override void SetProperty(string name, object val)
    {
      if (name == "SnapshotInfo")
        SetSnapshotInfo((ISnapshotInfo) val);
      else
        base.SetProperty(name, val);
    }
  }
}
