/*
 * Adds PostgreSQL column-change warning bit flags to the base set; LostDataFlags is the OR of
 * several bits, including the 4096 precision-and-scale flag.
 */
using Devart.DbForge;
namespace Devart.DbForge.PostgreSql
{
	public class PgSqlColumnWarningTypes : ColumnWarningTypes
	{
		public const int LostDataFlags = 4096 | 32 | 8 | 4 | 2;
		public const int DifferentEnums = 2048;
		public const int DifferentPrecisionAndScaleCanTruncateOrOverflow = 4096;
		public PgSqlColumnWarningTypes(int value)
			: base(value)
		{ }
	}
}
