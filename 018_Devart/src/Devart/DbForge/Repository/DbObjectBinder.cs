using System.Collections.Generic;
using System.Linq;
using Devart.Shell;

namespace Devart.DbForge.Repository
{
    /// <summary>
    /// Binds the models a repository read: each model's resolver (by kind, else the default one) tries its unresolved
    /// references; models left with unresolved references go to <see cref="ProcessUnresolvedReferences"/>. An unresolved
    /// reference never drops or fails a model.
    /// </summary>
    public abstract class DbObjectBinder : IDbObjectBinder
    {
        private readonly List<IModelResolver> resolvers = new List<IModelResolver>();
        private IModelResolver defaultResolver;

        protected DbObjectBinder(IIocContainer container, IObjectRepository repository, IDbObjectModel initialServer)
        {
            Container = container;
            Repository = repository;
            InitialServer = initialServer;
        }

        protected IIocContainer Container { get; }

        protected IObjectRepository Repository { get; }

        protected IDbObjectModel InitialServer { get; }

        protected void RegisterModelResolvers(params IModelResolver[] modelResolvers) => resolvers.AddRange(modelResolvers);

        protected IModelResolver GetResolver(DbObjectType type)
        {
            return resolvers.FirstOrDefault(r => r.ModelType == type) ?? (defaultResolver ?? (defaultResolver = CreateDefaultResolver()));
        }

        public virtual bool IsRoot(DbObjectType type) => type == DbObjectType.Server || type == DbObjectType.Database;

        protected abstract IModelResolver CreateDefaultResolver();

        protected virtual void ProcessUnresolvedReferences(BinderModelInfo modelInfo)
        {
        }

        public void Bind(IEnumerable<IDbObjectModel> models)
        {
            foreach (IDbObjectModel model in models.ToList())
            {
                var info = new BinderModelInfo(model);
                GetResolver(model.Type).Resolve(info);
                if (info.References.Count > 0)
                    ProcessUnresolvedReferences(info);
            }
        }
    }
}
