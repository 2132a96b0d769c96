/*
 * Holds PostgreSQL type names as string constants, grouped by kind, so code can compare or emit
 * type names without repeating literals. Several entries are aliases of one server type, such as
 * int2 for smallint and int4 for integer.
 */
namespace Devart.DbForge.DeclarationRepository.PostgreSql
{
    internal static class PgSqlServerTypes
    {
        #region Integer types

        public const string SmallInt = "smallint";

        public const string Int = "int";

        public const string Int2 = "int2";

        public const string Int4 = "int4";

        public const string Integer = "integer";

        public const string BigInt = "bigint";

        public const string Decimal = "decimal";

        public const string Numeric = "numeric";

        public const string Real = "real";

        public const string Float = "float";

        /// <summary>
        /// In PostgreSQL, serial and bigserial are shorthands for integer and bigint columns filled
        /// from an automatically created sequence.
        /// </summary>
        public const string Serial = "serial";

        public const string BigSerial = "bigserial";

        #endregion

        #region Characters

        public const string Char = "char";

        public const string Varchar = "varchar";

        public const string Text = "text";

        #endregion

        #region Dates

        public const string Date = "date";

        public const string Interval = "Interval";

        public const string Time = "time";

        public const string Timestamp = "timestamp";

        #endregion

        public const string Money = "money";

        #region Bits

        public const string Bit = "bit";

        #endregion

        #region Geometric

        public const string Point = "point";

        public const string Line = "line";

        public const string Lseg = "lseg";

        public const string Box = "box";

        public const string Path = "path";

        public const string Polygon = "polygon";

        public const string Circle = "circle";

        #endregion

        public const string Cidr = "cidr";

        public const string Inet = "inet";

        public const string MacAddr = "macaddr";

        public const string TsQuery = "tsquery";

        public const string TsVector = "tsvector";

        /// <summary>
        /// The constant's name differs from the PostgreSQL keyword it holds, which is uuid.
        /// </summary>
        public const string UniqueIdentifier = "uuid";

        public const string Xml = "xml";

        /// <summary>
        /// Character and Varying are separate words because PostgreSQL also spells varchar as the
        /// two-word name character varying.
        /// </summary>
        public const string Character = "character";

        public const string Varying = "varying";
    }
}
