namespace Devart.DbForge.DbObjects
{
    public class DbIndexCollection : DbObjectCollection
    {
        public DbIndexCollection(object owner, string name, CreateObjectsDelegate creator)
            : base(owner, name, creator)
        {
        }

        public DbIndexCollection(object owner, CreateObjectsDelegate creator)
            : base(owner, creator)
        {
        }

        public new DbIndex this[int index] => base[index] as DbIndex;
    }
}
