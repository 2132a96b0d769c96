/*
 * Adds PostgreSQL-specific data type category names to the base categories as string constants.
 */
namespace Devart.DbForge.DbObjectModels.PostgreSql
{
	public sealed class PgSqlDataTypeCategory : Devart.DbForge.DataTypeCategory
	{
		public const string PostGis = "PostGIS";

		public const string CharacterTypes = "CharacterTypes";

		public const string SpecialCharacterTypes = "SpecialCharacterTypes";

		public const string BitString = "BitString";
	}
}
