using System.Collections;
using System.Linq;
using Devart.DbForge.Data;
using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
    /// <summary>A folder of child objects: the first time its children are asked for (or when forced) its reader fills it.</summary>
    public class DbObjectCollection : ArrayList, IDbObjectCollection
    {
        private readonly CreateObjectsDelegate creator;

        public DbObjectCollection(object owner, string name, CreateObjectsDelegate creator)
        {
            Owner = owner;
            Name = name;
            this.creator = creator;
        }

        public DbObjectCollection(object owner, string name, CreateObjectsDelegate creator, object tag)
            : this(owner, name, creator)
        {
            Tag = tag;
        }

        /// <summary>What the owner keeps with the folder.</summary>
        public object Tag { get; }

        public DbObjectCollection(object owner, CreateObjectsDelegate creator)
            : this(owner, null, creator)
        {
        }

        public object Owner { get; }

        public string Name { get; }

        public string ItemType { get; set; }

        public bool Filled { get; set; }

        public virtual void CreateChildren(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
        {
            if ((!Filled || force) && creator != null)
            {
                base.Clear();
                creator(this, command, force, schemaType, asyncOperation);
                Filled = true;
            }
            if (list != null && list != this)
                foreach (object item in this)
                    list.Add(item);
        }

        public void CreateChildren(IList list, IDbCommandExtension command, bool force, SchemaType schemaType)
        {
            CreateChildren(list, command, force, schemaType, null);
        }

        /// <summary>Empties the folder; with <paramref name="resetFilled"/> it is also read anew the next time its children are asked for.</summary>
        public void Clear(bool resetFilled)
        {
            base.Clear();
            if (resetFilled)
                Filled = false;
        }

        IDbObject IDbObjectCollection.this[int index] => (IDbObject)base[index];

        /// <summary>The object at the index (null for an item that is no DbObject, such as a folder).</summary>
        public new DbObject this[int index]
        {
            get => base[index] as DbObject;
            set => base[index] = value;
        }

        public IDbObject this[string name] => this.OfType<IDbObject>().FirstOrDefault(o => o.Name == name);

        public int IndexOf(string name)
        {
            for (int i = 0; i < Count; i++)
                if ((this[i] as IDbObject)?.Name == name)
                    return i;
            return -1;
        }

        /// <summary>A name "prefix" + number that no object of the collection has.</summary>
        public static string GetDefaultObjectName(IList collection, string prefix)
        {
            int number = 1;
            while (collection.OfType<IDbObject>().Any(o => o.Name == prefix + number))
                number++;
            return prefix + number;
        }

        public override string ToString() => Name;
    }
}
