using System;

namespace Devart.DbForge.Snapshot
{
    /// <summary>The header of a snapshot file.</summary>
    public interface ISnapshotInfo
    {
        string ServerName { get; }

        string ServerVersion { get; }

        DateTime Date { get; }

        string DatabaseName { get; }

        float SnapshotVersion { get; }

        Guid CategoryId { get; }
    }
}
