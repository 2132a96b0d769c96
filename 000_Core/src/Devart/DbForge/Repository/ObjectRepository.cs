using System;
using System.Collections.Generic;
using System.Linq;
using Devart.Shell;

namespace Devart.DbForge.Repository
{
    /// <summary>
    /// Fills itself from its mappers, puts every model under its owner (the model whose UID is its ParentUID, else the one
    /// its Parent reference names) and binds the references with the registered <see cref="IDbObjectBinder"/>.
    /// </summary>
    public class ObjectRepository : IObjectRepository
    {
        private readonly IIocContainer container;
        private readonly RepositoryOptions options;
        private readonly List<IObjectMapper> mappers = new List<IObjectMapper>();
        private readonly List<IDbObjectModel> models = new List<IDbObjectModel>();

        public ObjectRepository(IIocContainer container, RepositoryOptions options)
        {
            this.container = container;
            this.options = options;
        }

        public IList<IDbObjectModel> Models => models;

        public void AddMapper(IObjectMapper mapper) => mappers.Add(mapper);

        public void Fill(IProgress progress)
        {
            var loaded = new List<IDbObjectModel>();
            foreach (IObjectMapper mapper in mappers)
                loaded.AddRange(mapper.Load(null, options, progress) ?? new List<IDbObjectModel>());
            models.AddRange(loaded);
            Attach(loaded);
            if (container.IsRegistered<IDbObjectBinder>())
            {
                IDbObjectModel server = models.FirstOrDefault(m => m.Type == DbObjectType.Server);
                container.Resolve<IDbObjectBinder>(this, server).Bind(loaded);
            }
        }

        private void Attach(IList<IDbObjectModel> loaded)
        {
            var byUID = new Dictionary<string, IDbObjectModel>(StringComparer.Ordinal);
            foreach (IDbObjectModel model in loaded)
            {
                string uid = model.UID;
                if (uid != null && !byUID.ContainsKey(uid))
                    byUID.Add(uid, model);
            }
            foreach (IDbObjectModel model in loaded)
            {
                if (model.Type == DbObjectType.Server)
                    continue;
                IDbObjectModel owner = null;
                string parentUID = model.ParentUID;
                if (!string.IsNullOrEmpty(parentUID))
                    byUID.TryGetValue(parentUID, out owner);
                if (owner == null && model.Parent != null)
                    owner = model.Parent.Object ?? Find(model.Parent, model);
                if (owner != null && owner != model)
                    owner.Members.Add(model);
            }
        }

        public IList<IDbObjectModel> GetRootObjects(DbObjectType type) => models.Where(m => m.Type == type).ToList();

        public IDbObjectModel Resolve(IDbObjectReference reference)
        {
            if (reference == null)
                return null;
            IDbObjectModel model = Find(reference, null);
            if (model != null)
                reference.Object = model;
            return model;
        }

        private IDbObjectModel Find(IDbObjectReference reference, IDbObjectModel except)
        {
            if (reference.Name == null || reference.Type == null)
                return null;
            return models.FirstOrDefault(m => m != except && Matches(m, reference));
        }

        private static bool Matches(IDbObjectModel model, IDbObjectReference reference)
        {
            if (model.Name != reference.Name || !(reference.Type == model.Type || reference.Type.Contains(model.Type)))
                return false;
            IDbObjectReference parent = reference.Parent;
            if (parent == null || parent.Name == null)
                return true;
            IDbObjectModel owner = model.Parent?.Object;
            if (owner != null)
                return Matches(owner, parent);
            return model.Parent != null && model.Parent.Name == parent.Name
                && (parent.Type == null || model.Parent.Type == null || parent.Type == model.Parent.Type);
        }
    }
}
