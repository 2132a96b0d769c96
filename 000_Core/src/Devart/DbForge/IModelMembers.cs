using System.Collections.Generic;

namespace Devart.DbForge
{
    /// <summary>The child models of a model, in the order they were added.</summary>
    public interface IModelMembers
    {
        void Add(IDbObjectModel member);

        bool Remove(IDbObjectModel member);

        IList<IDbObjectModel> GetMembers();

        IList<IDbObjectModel> GetMembersOfType(DbObjectType type);
    }
}
