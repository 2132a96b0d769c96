using System.Collections.Generic;
using System.Linq;
using Devart.DbForge.DbObjectModels.Serialize;

namespace Devart.DbForge.DbObjectModels
{
    public class UniqueKeyModel : DbObjectModel
    {
        public const byte IsPrimaryProperty = 6;

        public UniqueKeyModel(IObjectModelName modelName, ILocation location)
            : base(modelName, DbObjectType.UniqueKey, location)
        {
        }

        [SnapshotSerializable]
        public bool IsPrimary
        {
            get { return Properties.GetProperty<bool>(IsPrimaryProperty); }
            set { Properties.SetProperty(IsPrimaryProperty, value); }
        }

        /// <summary>The "TargetColumns" references, in key order.</summary>
        public IEnumerable<IDbObjectReference> Columns => references.Where(r => r.Description == "TargetColumns").ToList();
    }
}
