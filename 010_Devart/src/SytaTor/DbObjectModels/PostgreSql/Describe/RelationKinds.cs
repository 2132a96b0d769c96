/*
 * Char constants for relation kinds, usable in switch cases; comparison is case-sensitive, and
 * only Sequence is uppercase.
 */
namespace Devart.SytaTor.DbObjectModels.PostgreSql.Describe
{
	public static class RelationKinds
	{
		public const char OrdinaryTable = 'r';
		public const char Index = 'i';
		public const char Sequence = 'S';
		public const char View = 'v';
		public const char MaterializedView = 'm';
		public const char CompositeType = 'c';
		public const char ToastTable = 't';
		public const char ForeignTable = 'f';
	}
}
