/*
 * Trigger model for PostgreSQL that keeps its extra settings in the property bag under keys 20 to
 * 29. It exposes the fire mode, the constraint-trigger flag and the two deferral flags. FireMode
 * hides the base member and keeps the inherited Enabled flag in step with it, while the three
 * flags are marked for snapshot serialization.
 */
using Devart.DbForge.DbObjectModels.Serialize;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    public class PgSqlTriggerModel : TriggerModel
    {
        #region Properties
        #region Identifiers

        /// <summary>
        /// These are ten consecutive keys from 20 to 29. A new key must not reuse one of them or
        /// any key the base class uses.
        /// </summary>
        public const byte FireModeProperty = 20;
        public const byte EachRowProperty = 21;
        public const byte ArgumentsProperty = 22;
        public const byte TargetOidProperty = 23;
        public const byte ConstraintProperty = 24;
        public const byte DeferrableProperty = 25;
        public const byte InitDeferredProperty = 26;
        public const byte OldTableNameProperty = 27;
        public const byte NewTableNameProperty = 28;
        public const byte WhenConditionProperty = 29;
        #endregion Identifiers.
        #endregion Properties.

        public PgSqlTriggerModel(ObjectModelName modelName, ILocation location) : base(modelName, location)
        {
        }

        /// <summary>
        /// Gets or sets triggering event.
        /// </summary>
        public new TriggerFireMode FireMode
        {
            get
            {
                return Properties.GetProperty<TriggerFireMode>(FireModeProperty);
            }
            set
            {
                Properties.SetProperty(FireModeProperty, value);
                // The mode is stored first, then Enabled follows it: Disabled sets Enabled to
                // false, and any other mode sets it to true. Enabled changes only through this
                // setter path here.
                Enabled = value != TriggerFireMode.Disabled;
            }
        }
        /// <summary>
        /// Marked for snapshot serialization, like Deferrable and InitiallyDeferred; FireMode
        /// carries no such mark.
        /// </summary>
        [SnapshotSerializable]
        public bool IsConstraintTrigger
        {
            get
            {
                return Properties.GetProperty<bool>(ConstraintProperty);
            }
            set
            {
                Properties.SetProperty(ConstraintProperty, value);
            }
        }
        [SnapshotSerializable]
        public bool Deferrable
        {
            get
            {
                return Properties.GetProperty<bool>(DeferrableProperty);
            }
            set
            {
                Properties.SetProperty(DeferrableProperty, value);
            }
        }
        [SnapshotSerializable]
        public bool InitiallyDeferred
        {
            get
            {
                return Properties.GetProperty<bool>(InitDeferredProperty);
            }
            set
            {
                Properties.SetProperty(InitDeferredProperty, value);
            }
        }
    }
}
