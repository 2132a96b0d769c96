/*
 * Resolves a trigger's target object through the repository and registers the trigger as its
 * dependency. Other references stay unresolved.
 */
using Devart.DbForge;
using Devart.Shell;

namespace Devart.DbForge.Repository.PostgreSql.Resolvers
{
    /// <summary>
    /// <see cref="PgSqlTriggerModelResolver"/> resolver
    /// </summary>
    internal class PgSqlTriggerModelResolver : PgObjectResolver
    {
        #region Overrides
        
        public PgSqlTriggerModelResolver(IIocContainer container, IObjectRepository repository) : base(container, repository) { }
        public override DbObjectType ModelType => DbObjectType.Trigger;
        
        protected override bool ResolveReference(BinderModelInfo modelInfo, IDbObjectReference reference)
        {
            if (reference.Object != null)
                return true;

            // The && short-circuits, so references that are not TargetObject never reach the
            // repository and return false.
            return reference.Description == "TargetObject" && ResolveTarget(modelInfo.Model, reference);
        }

        #endregion
    }
}
