using System.Linq;
using Devart.Shell;

namespace Devart.DbForge.Repository
{
    /// <summary>Tries every unresolved reference of a model; those that fail are kept in the model's info.</summary>
    public abstract class ModelResolver : IModelResolver
    {
        protected ModelResolver(IIocContainer container, IObjectRepository repository)
        {
            Container = container;
            Repository = repository;
        }

        protected IIocContainer Container { get; }

        protected IObjectRepository Repository { get; }

        /// <summary>The kind of models this resolver serves (none for the default resolver).</summary>
        public virtual DbObjectType ModelType => DbObjectType.Unknown;

        public void Resolve(BinderModelInfo modelInfo)
        {
            modelInfo.References.Clear();
            foreach (IDbObjectReference reference in modelInfo.Model.References.ToList())
                if (reference.Object == null && !ResolveReference(modelInfo, reference))
                    modelInfo.References.Add(reference);
        }

        /// <summary>Looks the referenced model up in the repository (which also sets the reference's Object).</summary>
        protected virtual bool ResolveReference(BinderModelInfo modelInfo, IDbObjectReference reference)
        {
            reference.Object = Repository.Resolve(reference);
            return reference.Object != null;
        }
    }
}
