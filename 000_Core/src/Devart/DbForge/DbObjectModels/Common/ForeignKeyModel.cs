using System.Collections.Generic;

namespace Devart.DbForge.DbObjectModels.Common
{
    /// <summary>Foreign key: own columns ("FK_OwnColumn"), referenced columns ("FK_ReferencesColumn"), the referenced table
    /// ("TargetObject") and the referential actions (property 5, action name → action).</summary>
    public class ForeignKeyModel : DbObjectModel
    {
        public const byte ActionsProperty = 5;

        public ForeignKeyModel(IObjectModelName modelName, ILocation location)
            : base(modelName, DbObjectType.ForeignKey, location)
        {
        }

        public IDbObjectReference TargetTable
        {
            get { return references["TargetObject"]; }
            set { references["TargetObject"] = value; }
        }

        public IDictionary<string, string> Actions => Properties.GetProperty<IDictionary<string, string>>(ActionsProperty);

        public IList<IDbObjectReference> GetOwnColumns() => GetReferences("FK_OwnColumn");

        public IList<IDbObjectReference> GetReferencedColumns() => GetReferences("FK_ReferencesColumn");
    }
}
