using System.Xml;

namespace Devart.DbForge.Snapshot
{
    /// <summary>Reads the header of a snapshot.</summary>
    public interface ISnapshotObjectReader
    {
        ISnapshotInfo ReadSnapshotInfo(XmlReader reader);
    }
}
