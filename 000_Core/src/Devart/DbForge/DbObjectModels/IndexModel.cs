using System.Collections.Generic;
using System.Linq;
using Devart.DbForge.DbObjectModels.Serialize;

namespace Devart.DbForge.DbObjectModels
{
    public class IndexModel : DbObjectModel, IIndexModel
    {
        public const byte IsUniqueProperty = 6;

        public IndexModel(IObjectModelName modelName, ILocation location)
            : base(modelName, DbObjectType.Index, location)
        {
        }

        [SnapshotSerializable]
        public string FullName => ModelName?.ToString() ?? Name;

        public bool IsUnique
        {
            get { return Properties.GetProperty<bool>(IsUniqueProperty); }
            set { Properties.SetProperty(IsUniqueProperty, value); }
        }

        /// <summary>The sort direction of the columns sorted other than ascending, by column name.</summary>
        public IDictionary<string, SortDirection> SortOrders { get; } = new Dictionary<string, SortDirection>();

        /// <summary>The "TargetColumns" references, in key order.</summary>
        public IEnumerable<IDbObjectReference> Columns => references.Where(r => r.Description == "TargetColumns").ToList();
    }
}
