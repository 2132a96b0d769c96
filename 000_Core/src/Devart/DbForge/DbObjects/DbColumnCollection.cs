using System.Linq;

namespace Devart.DbForge.DbObjects
{
    public class DbColumnCollection : DbObjectCollection, IDbColumnCollection
    {
        public DbColumnCollection(object owner, string name, CreateObjectsDelegate creator)
            : base(owner, name, creator)
        {
        }

        public DbColumnCollection(object owner, CreateObjectsDelegate creator)
            : base(owner, creator)
        {
        }

        /// <summary>Empties the list and the children of the columns in it.</summary>
        public void ClearChildren()
        {
            foreach (IContainerObject container in this.OfType<IContainerObject>())
                container.ClearChildren();
            Clear();
        }

        public new DbColumn this[int index] => (DbColumn)base[index];

        public new DbColumn this[string name] => (DbColumn)base[name];
    }
}
