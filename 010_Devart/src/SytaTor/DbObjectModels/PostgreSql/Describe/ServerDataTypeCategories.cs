/*
 * Values returned by FormattedTypeParser.ParseCategory; Unknown covers any unrecognised category
 * letter.
 */
namespace Devart.SytaTor.DbObjectModels.PostgreSql.Describe
{
	public enum ServerDataTypeCategories
	{
		Unknown,
		Array,
		Boolean,
		Composite,
		DateTime,
		Enum,
		Geometric,
		NetworkAddress,
		Numeric,
		PseudoTypes,
		Range,
		String,
		Timespan,
		UserDefined,
		BitString
	}
}
