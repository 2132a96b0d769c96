using Devart.DbForge.DbObjectModels.Common;
using System;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    /// <summary>
    /// Represents PgSql Sequence Model.
    /// </summary>
    public class PgSqlSequenceModel : DbObjectModel, ITypedObjectModel
    {
        #region Properties

        #region Identifiers.

        /// <summary>
        /// Ids 10 to 15 are local to this model's property bag.
        /// </summary>
        public const byte IncrementProperty = 10;

        public const byte MinValueProperty = 11;

        public const byte MaxValueProperty = 12;

        public const byte StartProperty = 13;

        public const byte CacheProperty = 14;

        public const byte CycledProperty = 15;

        #endregion Identifiers.

        #endregion Properties.

        /// <summary>
        /// Initializes a new instance of the PgSqlSequenceModel class.
        /// </summary>
        public PgSqlSequenceModel(ObjectModelName modelName, ILocation location) : base(modelName, DbObjectType.Sequence, location)
        {
        }

        /// <summary>
        /// Gets or sets IDbObjectReference to the sequence attribute data type.
        /// </summary>
        public IDbObjectReference DataType
        {
            get { return references["DataType"]; }
            set { references["DataType"] = value; }
        }

        /// <summary>
        /// Gets or sets the maximum number of sequence values to be fetched by a single user session.
        /// </summary>
        public long Cache
        {
            get { return Properties.GetProperty<long>(CacheProperty); }
            set { Properties.SetProperty(CacheProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the sequence should cycle.
        /// </summary>
        public bool Cycled
        {
            get { return Properties.GetProperty<bool>(CycledProperty); }
            set { Properties.SetProperty(CycledProperty, value); }
        }

        /// <summary>
        /// Upper bound used when no explicit maximum is given. A descending sequence uses -1.
        /// Otherwise it uses the data type's MaxValue, so DataType must reference a
        /// PgSqlDataTypeModel or the cast fails.
        /// </summary>
        public long DefaultMaxValue
        {
            get
            {
                // Zero increment is treated as ascending here.
                if (Increment < 0)
                    return -1;
                // The cast to long can overflow if the type's maximum is larger than a long.
                return (long)((PgSqlDataTypeModel)DataType.Object).MaxValue;
            }
        }

        /// <summary>
        /// Lower bound used when no explicit minimum is given. An ascending sequence uses 1.
        /// Otherwise it uses the data type's MinValue, which needs the same DataType as
        /// DefaultMaxValue.
        /// </summary>
        public long DefaultMinValue
        {
            get
            {
                // Zero increment is treated as descending here, the opposite of DefaultMaxValue,
                // so an increment of 0 draws both bounds from the data type.
                if (Increment > 0)
                    return 1;
                return (long)((PgSqlDataTypeModel)DataType.Object).MinValue;
            }
        }
        /// <summary>
        /// Gets or sets the sequence increment.
        /// </summary>
        public long Increment
        {
            get { return Properties.GetProperty<long>(IncrementProperty); }
            set { Properties.SetProperty(IncrementProperty, value); }
        }

        /// <summary>
        /// Gets or sets the sequence maximum value, which the sequence generator cannot exceed a sequence number.
        /// </summary>
        public long MaxValue
        {
            get { return Properties.GetProperty<long>(MaxValueProperty); }
            set { Properties.SetProperty(MaxValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets the sequence minimum value, which the sequence generator cannot exceed a sequence number.
        /// </summary>
        public long MinValue
        {
            get { return Properties.GetProperty<long>(MinValueProperty); }
            set { Properties.SetProperty(MinValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets the sequence start value.
        /// </summary>
        public long Start
        {
            get { return Properties.GetProperty<long>(StartProperty); }
            set { Properties.SetProperty(StartProperty, value); }
        }
    }
}
