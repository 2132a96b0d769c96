/*
 * Holds string fields whose values equal their own names, so code can name metadata collections
 * through these fields instead of typing literals. The class keeps no other state and has no
 * methods.
 */
namespace Devart.Data.PostgreSql
{
	#region PgSqlMetaDataCollectionNames

	/// <include file='DocData.xml' path='docs/PgSqlMetaDataCollectionNames/class[@name="PgSqlMetaDataCollectionNames"]/*'/>
	public class PgSqlMetaDataCollectionNames
	{
		/// <summary>
		/// These are static readonly rather than const, so other assemblies read each value at run
		/// time instead of copying it in at compile time. Being fields, they cannot serve as switch
		/// case labels or attribute arguments.
		/// </summary>
		public static readonly string CompositeTypeAttributes = "CompositeTypeAttributes";

		public static readonly string MetadataCollections = "MetadataCollections";

		public static readonly string ReservedWords = "ReservedWords";

		public static readonly string Users = "Users";

		public static readonly string UserPrivileges = "UserPrivileges";

		public static readonly string Groups = "Groups";

		public static readonly string DataSourceInformation = "DataSourceInformation";

		public static readonly string Databases = "Databases";

		public static readonly string Schemas = "Schemas";

		public static readonly string Tables = "Tables";

		public static readonly string Columns = "Columns";

		public static readonly string UniqueKeys = "UniqueKeys";

		public static readonly string PrimaryKeys = "PrimaryKeys";

		public static readonly string ForeignKeys = "ForeignKeys";

		public static readonly string ForeignKeyColumns = "ForeignKeyColumns";

		public static readonly string Views = "Views";

		public static readonly string Indexes = "Indexes";

		public static readonly string IndexColumns = "IndexColumns";

		public static readonly string Procedures = "Procedures";

		public static readonly string Functions = "Functions";

		public static readonly string AggregateFunctions = "AggregateFunctions";

		public static readonly string Arguments = "Arguments";

		public static readonly string Sequences = "Sequences";

		public static readonly string Triggers = "Triggers";

		/// <summary>
		/// DataTypes and Types are separate entries with different strings, so they cannot stand in
		/// for each other.
		/// </summary>
		public static readonly string DataTypes = "DataTypes";

		public static readonly string Types = "Types";

		public static readonly string NestedTables = "NestedTables";

		public static readonly string Operators = "Operators";

		public static readonly string OperatorClasses = "OperatorClasses";

		public static readonly string Conversions = "Conversions";

		public static readonly string Casts = "Casts";

		public static readonly string Domains = "Domains";

		public static readonly string Languages = "Languages";

		public static readonly string Rules = "Rules";

		public static readonly string Restrictions = "Restrictions";
	}

	#endregion
}
