using System.Collections.Generic;
using System.Linq;

namespace Devart.DbForge.DbObjectModels
{
    /// <summary>The child models of a model; adding one makes the owner its parent.</summary>
    public class ModelMemberCollection : IModelMembers
    {
        private readonly IDbObjectModel owner;
        private readonly List<IDbObjectModel> members = new List<IDbObjectModel>();

        public ModelMemberCollection(IDbObjectModel owner)
        {
            this.owner = owner;
        }

        public void Add(IDbObjectModel member)
        {
            if (member == null || members.Contains(member))
                return;
            members.Add(member);
            if (member.Parent == null)
                member.Parent = new DbObjectReference { Name = owner.Name, Type = owner.Type, Location = owner.Location };
            member.Parent.Object = owner;
        }

        public bool Remove(IDbObjectModel member) => members.Remove(member);

        public IList<IDbObjectModel> GetMembers() => members.ToList();

        public IList<IDbObjectModel> GetMembersOfType(DbObjectType type) => members.Where(m => m.Type == type).ToList();
    }
}
