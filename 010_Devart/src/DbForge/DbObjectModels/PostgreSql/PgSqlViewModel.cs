using Devart.DbForge.DbObjectModels.Serialize;
using Devart.DbForge.DbObjectModels.Properties;
using Devart.DbForge;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
	/// <summary>
	/// Model that represents a view.
	/// </summary>
	public class PgSqlViewModel : ViewModel
	{
		public const byte TemporaryProperty = 20;

		public const byte OptionsProperty = 21;

		public const byte NoSchemaBinding = 22;

		/// <summary>
		/// Constructs a new PgSqlViewModel object with the Name and Location properties initialized
		/// </summary>
		public PgSqlViewModel(ObjectModelName modelName, ILocation location)
			: base((IObjectModelName)modelName, location)
		{
		}

		/// <summary>
		/// Gets or sets object owner
		/// </summary>
		public IDbObjectReference OwnerObject
		{
			get
			{
				return references["ObjectOwner"];
			}
			set
			{
				references["ObjectOwner"] = value;
			}
		}
	}
}
