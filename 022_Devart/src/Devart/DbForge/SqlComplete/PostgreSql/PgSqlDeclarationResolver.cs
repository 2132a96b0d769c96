/*
 * Widens the declaration kinds searched when resolving a name, so that PostgreSQL schema-level
 * objects also look at schemas.
 */
using System.Diagnostics.CodeAnalysis;
using Devart.DbForge;
using Devart.DbForge.Common.PostgreSql;
using Devart.DbForge.DatabaseRepository;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.Interfaces;
using Devart.DbForge.Mirror;
using Devart.DbForge.SqlComplete;
using Devart.Shell;
using Devart.Shell.Common;

namespace Devart.DbForge.SqlComplete.PostgreSql
{
    internal class PgSqlDeclarationResolver : DeclarationResolver
    {
        public PgSqlDeclarationResolver(IIocContainer container, ISqlCompleteEnvironmentDescriptor environment)
            : base(container, environment)
        {
        }

        [SuppressMessage("ReSharper", "InconsistentNaming")]
        protected override BitSet GetSourceTypes(BitSet type)
        {
            // Starts empty, so when nothing is added below, the base call gets None and type comes
            // back unchanged apart from what the base adds for None.
            BitSet more = DeclarationType.None;

            if (IntersectionMasks(DeclarationType.SchemaLevelObjects, type))
                more |= DeclarationType.Schema;

            // The base is asked for the sources of the added kinds, not of type itself; e.g. a
            // table lookup adds Schema plus whatever the base derives from Schema.
            more |= base.GetSourceTypes(more);

            return type | more;
        }
    }
}
