using System.Collections.Generic;
using System.Xml;

namespace Devart.DbForge.Snapshot
{
    /// <summary>Writes a snapshot (header and model trees) and reads its models back.</summary>
    public interface ISnapshotObjectSerializer
    {
        void Serialize(XmlWriter writer, ISnapshotInfo info, IEnumerable<IDbObjectModel> models);

        IList<IDbObjectModel> Deserialize(XmlReader reader);
    }
}
