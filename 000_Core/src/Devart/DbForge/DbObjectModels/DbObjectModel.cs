using System.Collections.Generic;
using System.Linq;
using Devart.DbForge.DbObjectModels.Properties;
using Devart.Shell;

namespace Devart.DbForge.DbObjectModels
{
    /// <summary>
    /// Base of the object models. Property ids: 2 object id, 3 comment, 5 definition text; the kinds' own ids follow.
    /// </summary>
    public class DbObjectModel : IDbObjectModel
    {
        public const byte ObjectIdProperty = 2;
        public const byte CommentProperty = 3;
        public const byte DefinitionTextProperty = 5;

        private readonly IObjectModelName modelName;
        private readonly DbObjectType type;
        private readonly ILocation location;
        private readonly ModelPropertyCollection properties = new ModelPropertyCollection();
        private readonly ModelMemberCollection members;
        private readonly List<IDbObjectModel> dependencies = new List<IDbObjectModel>();
        private string name;
        private string uid;
        private string parentUID;

        protected readonly ModelReferenceCollection references = new ModelReferenceCollection();

        public DbObjectModel(IObjectModelName modelName, DbObjectType type, ILocation location)
        {
            this.modelName = modelName;
            this.type = type;
            this.location = location;
            members = new ModelMemberCollection(this);
        }

        /// <summary>The set name, else the last part of the model name.</summary>
        public string Name
        {
            get
            {
                if (name != null)
                    return name;
                var parts = modelName?.Parts;
                return parts == null || parts.Count == 0 ? null : parts.Last().Value;
            }
            set { name = value; }
        }

        public DbObjectType Type => type;

        public ILocation Location => location;

        public IObjectModelName ModelName => modelName;

        /// <summary>The set identity, else the one the registered <see cref="IDbObjectUIDGenerator"/> makes now.</summary>
        public string UID
        {
            get { return uid ?? GetUIDGenerator().Generate(this); }
            set { uid = value; }
        }

        /// <summary>The set parent identity, else the one of the model name.</summary>
        public string ParentUID
        {
            get { return parentUID ?? modelName?.ParentUID; }
            set { parentUID = value; }
        }

        public string RootUID { get; set; }

        /// <summary>Whether the object belongs to the server (a system schema, a system type).</summary>
        public bool IsSystem { get; set; }

        public IDbObjectReference Parent { get; set; }

        public long ObjectId
        {
            get { return properties.GetProperty<long>(ObjectIdProperty); }
            set { properties.SetProperty(ObjectIdProperty, value); }
        }

        public IModelProperties Properties => properties;

        public IModelMembers Members => members;

        public IEnumerable<IDbObjectReference> References => references;

        /// <summary>The references not resolved to a model.</summary>
        public IEnumerable<IDbObjectReference> UnresolvedReferences => references.Where(r => r.Object == null).ToList();

        /// <summary>The parts of the model name, outermost first.</summary>
        public IList<string> GetFullName() => modelName?.Parts.Values.ToList() ?? new List<string>();

        public void AddReference(IDbObjectReference reference) => references.Add(reference);

        public IDbObjectReference GetReference(string description) => references[description];

        public IList<IDbObjectReference> GetReferences(string description) => references.Where(r => r.Description == description).ToList();

        public void AddDependency(IDbObjectModel model)
        {
            if (model != null && !dependencies.Contains(model))
                dependencies.Add(model);
        }

        public IList<IDbObjectModel> GetDependencies(DbObjectType type) => dependencies.Where(d => d.Type == type).ToList();

        /// <summary>Whether a reference of this model counts as valid (kinds may ask more, e.g. that it is resolved).</summary>
        protected virtual bool IsReferenceValid(IDbObjectReference reference) => reference != null;

        private static IDbObjectUIDGenerator GetUIDGenerator()
        {
            var container = ServiceManager.Container;
            return container.IsRegistered<IDbObjectUIDGenerator>() ? container.Resolve<IDbObjectUIDGenerator>() : new DbObjectUIDGenerator();
        }

        public override string ToString() => Name;
    }
}
