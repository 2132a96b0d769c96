using System;

namespace Devart.DbForge.Snapshot
{
    public class SnapshotInfo : ISnapshotInfo
    {
        public SnapshotInfo(string serverName, string serverVersion, DateTime date, string databaseName, float snapshotVersion, Guid categoryId)
        {
            ServerName = serverName;
            ServerVersion = serverVersion;
            Date = date;
            DatabaseName = databaseName;
            SnapshotVersion = snapshotVersion;
            CategoryId = categoryId;
        }

        public string ServerName { get; }

        public string ServerVersion { get; }

        public DateTime Date { get; }

        public string DatabaseName { get; }

        public float SnapshotVersion { get; }

        public Guid CategoryId { get; }
    }
}
