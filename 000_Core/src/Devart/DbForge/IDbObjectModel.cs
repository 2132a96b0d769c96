using System.Collections.Generic;

namespace Devart.DbForge
{
    /// <summary>A database object model: name, kind, identity, properties, references, members and dependencies.</summary>
    public interface IDbObjectModel
    {
        string Name { get; set; }

        DbObjectType Type { get; }

        string UID { get; set; }

        string ParentUID { get; set; }

        string RootUID { get; set; }

        bool IsSystem { get; set; }

        ILocation Location { get; }

        IDbObjectReference Parent { get; set; }

        IObjectModelName ModelName { get; }

        IModelProperties Properties { get; }

        IModelMembers Members { get; }

        IEnumerable<IDbObjectReference> References { get; }

        void AddReference(IDbObjectReference reference);

        IDbObjectReference GetReference(string description);

        IList<IDbObjectReference> GetReferences(string description);

        void AddDependency(IDbObjectModel model);

        IList<IDbObjectModel> GetDependencies(DbObjectType type);
    }
}
