using Devart.DbForge.DbObjectModels.Serialize;
using Devart.DbForge.DbObjectModels.Properties;
using Devart.DbForge;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
	/// <summary>
	/// The model for unique key.
	/// </summary>
	public class PgSqlUniqueKeyModel : UniqueKeyModel
	{
		/// <summary>
		/// Identifies whether this is a deferrable constraint (<c>true</c>) or a non-deferrable constraint (<c>false</c>).
		/// </summary>
		public const byte DeferrableProperty = 20;

		/// <summary>
		/// Specify whether the constraint is deferred (<c>true</c>) or immediate (<c>false</c>).
		/// </summary>
		public const byte DeferredProperty = 21;

		/// <summary>
		/// Ids 20 to 23 are keys in the property store; changing one breaks reading values stored
		/// under the old id.
		/// </summary>
		public const byte MatchTypeProperty = 22;

		public const byte NoInheritProperty = 23;

		/// <summary>
		/// Constructs a new PgSqlUniqueKeyModel object with the Name and Location properties initialized
		/// </summary>
		public PgSqlUniqueKeyModel(ObjectModelName modelName, ILocation location)
			: base((IObjectModelName)modelName, location)
		{
		}

		/// <summary>
		/// Gets or sets the value whether the constraint is performed in deferred mode
		/// </summary>
		[SnapshotSerializable]
		public bool Deferred
		{
			get
			{
				return base.Properties.GetProperty<bool>(DeferredProperty);
			}
			set
			{
				base.Properties.SetProperty<bool>(DeferredProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the value whether it is performed in deferrable mode
		/// </summary>
		[SnapshotSerializable]
		public bool Deferrable
		{
			get
			{
				return base.Properties.GetProperty<bool>(DeferrableProperty);
			}
			set
			{
				base.Properties.SetProperty<bool>(DeferrableProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets referencing index
		/// </summary>
		public IDbObjectReference TargetIndex
		{
			get
			{
				// Reads through GetReference but writes straight into the references map under the
				// same "Key_RelatedIndex" key; both sides must keep using that key.
				return GetReference("Key_RelatedIndex");
			}
			set
			{
				base.references["Key_RelatedIndex"] = value;
			}
		}
	}
}
