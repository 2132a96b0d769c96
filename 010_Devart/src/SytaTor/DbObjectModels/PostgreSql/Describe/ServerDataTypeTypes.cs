/*
 * Kinds returned by FormattedTypeParser.ParseType; Unknown covers any unlisted letter.
 */
namespace Devart.SytaTor.DbObjectModels.PostgreSql.Describe
{
	public enum ServerDataTypeTypes
	{
		Unknown,
		Base,
		Composite,
		Domain,
		Enum,
		Pseudo,
		Range
	}
}
