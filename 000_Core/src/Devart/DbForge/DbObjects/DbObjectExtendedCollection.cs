using System.Collections;
using System.Linq;

namespace Devart.DbForge.DbObjects
{
    /// <summary>A folder that also finds objects inside the folders it holds.</summary>
    public class DbObjectExtendedCollection : DbObjectCollection
    {
        public DbObjectExtendedCollection(object owner, string name, CreateObjectsDelegate creator, object tag)
            : base(owner, name, creator, tag)
        {
        }

        /// <summary>The object of that name here or in a folder held here.</summary>
        public IDbObject FindInSubCollection(string name)
        {
            IDbObject found = this[name];
            if (found != null)
                return found;
            foreach (IList sub in this.OfType<IList>())
            {
                found = sub.OfType<IDbObject>().FirstOrDefault(o => o.Name == name);
                if (found != null)
                    return found;
            }
            return null;
        }

        public void ClearChildren()
        {
            foreach (IContainerObject container in this.OfType<IContainerObject>())
                container.ClearChildren();
        }
    }
}
