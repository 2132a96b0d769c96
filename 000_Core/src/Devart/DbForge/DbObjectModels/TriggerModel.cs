using Devart.DbForge.DbObjectModels.Serialize;

namespace Devart.DbForge.DbObjectModels
{
    /// <summary>Trigger: when (BEFORE/AFTER/INSTEAD OF), on which events, whether enabled, its target ("TargetObject").</summary>
    public class TriggerModel : SourceObjectModel
    {
        public const byte EnabledProperty = 6;
        public const byte ExecutionTimeProperty = 7;

        private TriggerEvent executionEvents;

        public TriggerModel(IObjectModelName modelName, ILocation location)
            : base(modelName, DbObjectType.Trigger, location)
        {
        }

        [SnapshotSerializable]
        public string ExecutionTime
        {
            get { return Properties.GetProperty<string>(ExecutionTimeProperty); }
            set { Properties.SetProperty(ExecutionTimeProperty, value); }
        }

        public TriggerEvent ExecutionEvents
        {
            get { return executionEvents; }
            set { executionEvents = value; }
        }

        [SnapshotSerializable]
        public bool Enabled
        {
            get { return Properties.GetProperty<bool>(EnabledProperty); }
            set { Properties.SetProperty(EnabledProperty, value); }
        }

        public IDbObjectReference Target
        {
            get { return references["TargetObject"]; }
            set { references["TargetObject"] = value; }
        }
    }
}
