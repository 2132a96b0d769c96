using Devart.DbForge.DbObjectModels.Descriptors;
using Devart.DbForge.DbObjectModels.Serialize;

namespace Devart.DbForge.DbObjectModels
{
    /// <summary>A model defined by source text (property 5).</summary>
    public class SourceObjectModel : DbObjectModel, ISourceObject
    {
        public SourceObjectModel(IObjectModelName modelName, DbObjectType type, ILocation location)
            : base(modelName, type, location)
        {
        }

        [SnapshotSerializable]
        public string DefinitionText
        {
            get { return Properties.GetProperty<string>(DefinitionTextProperty); }
            set { Properties.SetProperty(DefinitionTextProperty, value); }
        }
    }
}
