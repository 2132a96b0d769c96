using Devart.DbForge.DbObjectModels.Serialize;

namespace Devart.DbForge.DbObjectModels.Common
{
    public class CheckConstraintModel : DbObjectModel
    {
        public const byte LogicalExpressionProperty = 6;

        public CheckConstraintModel(IObjectModelName modelName, ILocation location)
            : base(modelName, DbObjectType.CheckConstraint, location)
        {
        }

        /// <summary>The condition of the check, without the CHECK ( ) around it.</summary>
        [SnapshotSerializable]
        public string LogicalExpression
        {
            get { return Properties.GetProperty<string>(LogicalExpressionProperty); }
            set { Properties.SetProperty(LogicalExpressionProperty, value); }
        }
    }
}
