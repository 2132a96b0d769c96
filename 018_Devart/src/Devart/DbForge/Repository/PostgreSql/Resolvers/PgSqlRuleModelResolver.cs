/*
 * Resolves a rule's target object through the repository and makes the rule a dependency of it.
 * Nothing else is resolved.
 */
using Devart.DbForge;
using Devart.Shell;

namespace Devart.DbForge.Repository.PostgreSql.Resolvers
{
    /// <summary>
    /// <see cref="PgSqlRuleModelResolver"/> resolver
    /// </summary>
    internal class PgSqlRuleModelResolver : PgObjectResolver
    {
        #region Overrides
        
        public PgSqlRuleModelResolver(IIocContainer container, IObjectRepository repository) : base(container, repository) {}
        public override DbObjectType ModelType => DbObjectType.Rule;
        protected override bool ResolveReference(BinderModelInfo modelInfo, IDbObjectReference reference)
        {
            if (reference.Object != null)
                return true;

            // Any reference not described as TargetObject returns false without calling the
            // repository.
            return reference.Description == "TargetObject" && ResolveTarget(modelInfo.Model, reference);
        }

        #endregion
    }
}
