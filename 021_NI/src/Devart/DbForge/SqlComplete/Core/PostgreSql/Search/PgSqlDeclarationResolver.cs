/*
 * Widens the declaration types that a PostgreSQL name lookup draws on, so a request for
 * schema-level objects also pulls in schemas as their owners.
 */
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete.Core.DeclarationRepository;
using Devart.DbForge.SqlComplete.Core.PostgreSql.Features;
using Devart.DbForge.SqlComplete.Core.Search;
using Devart.DbForge.SqlComplete.Model;
using Devart.Shell.Common;
using Devart.DbForge;

namespace Devart.DbForge.SqlComplete.Core.PostgreSql.Search
{
    class PgSqlDeclarationResolver : DeclarationResolver
    {
        public PgSqlDeclarationResolver(Devart.Shell.IIocContainer container, ISqlCompleteEnvironmentDescriptor environment)
            : base(container, environment)
        {
        }

        protected override BitSet GetSourceTypes(BitSet type)
        {
            BitSet hierarchyType = DeclarationType.None;

            // Any overlap with SchemaLevelObjects is enough to add Schema to the owner mask.
            if (IntersectionMasks(DeclarationType.SchemaLevelObjects, type))
                hierarchyType = hierarchyType | DeclarationType.Schema;

            // The base is given the requested type together with the owner mask.
            hierarchyType = hierarchyType | base.GetSourceTypes(type | hierarchyType);

            // The result always keeps the requested bits, plus Schema when it was added and
            // whatever the base returned.
            return type | hierarchyType;
        }
    }
}
