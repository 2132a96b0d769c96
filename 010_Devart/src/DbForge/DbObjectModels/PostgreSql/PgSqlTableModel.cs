using System.Collections.Generic;
using Devart.DbForge.DbObjectModels.Serialize;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.Properties;
using Devart.DbForge;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
	/// <summary>
	/// PostgreSQL table model; the property ids below key values in the inherited property store
	/// and must not collide with ids used by the base class.
	/// </summary>
	public class PgSqlTableModel : TableModel
	{
		public const byte PersistanceProperty = 10;
		public const byte OptionsProperty = 11;
		public const byte BackupProperty = 12;
		public const byte DistributionStyleProperty = 13;
		/// <summary>A partition's bound, as pg_get_expr(relpartbound) gives it ("FOR VALUES ...").</summary>
		public const byte PartitionBoundProperty = 14;

		public PgSqlTableModel(ObjectModelName modelName, ILocation location)
			: base((IObjectModelName)modelName, location)
		{
		}

		/// <summary>
		/// Gets the read-only list of dependent rule objects
		/// </summary>
		public System.Collections.Generic.IList<IDbObjectModel> Rules
		{
			get
			{
				return base.GetDependencies(DbObjectType.Rule);
			}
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
