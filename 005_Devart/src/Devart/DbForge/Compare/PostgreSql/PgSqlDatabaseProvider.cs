/*
 * Defines PostgreSQL catalog codes. RelationKinds holds the single-character relation kinds used
 * by the pg_class catalog, and ServerDataTypeTypes numbers the kinds of server data type, with
 * Unknown as the zero default.
 */
using System;
using Devart.DbForge.Compare;
using Devart.DbForge.Compare.PostgreSql;
using Devart.DbForge.DbObjects.PostgreSql;
using Devart.DbForge.PostgreSql;


namespace Devart.DbForge.Compare.PostgreSql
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

    public enum ServerDataTypeTypes
    {
        Unknown = 0,
        Base = 1,
        Composite = 2,
        Domain = 3,
        Enum = 4,
        Pseudo = 5,
        Range = 6,
    }
}
