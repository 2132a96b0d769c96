using System.Collections.Generic;

namespace Devart.DbForge.Compare
{
    /// <summary>Database objects picked in the explorer as a comparison source or target.</summary>
    public class DbObjectsMetadataProvider : IDbObjectsMetadataProvider
    {
        public IList<IDbObject> Objects { get; } = new List<IDbObject>();

        public StorageTypes Type => StorageTypes.Database;

        public string Name => string.Join(", ", System.Linq.Enumerable.Select(Objects, o => o.Name));

        public bool IsValid => Objects.Count > 0;

        public IServerInformation ServerInformation => System.Linq.Enumerable.FirstOrDefault(Objects)?.ServerInformation;

        public void Close()
        {
        }
    }
}
