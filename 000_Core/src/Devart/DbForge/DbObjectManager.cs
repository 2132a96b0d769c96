using System;
using System.Collections.Generic;

namespace Devart.DbForge
{
    /// <summary>
    /// The object cache of one connection: one instance per full name and class, made on first request from the
    /// constructor arguments given, with how fully each is described.
    /// </summary>
    public class DbObjectManager : IDbObjectManager
    {
        private readonly Dictionary<string, IDbObject> objects = new Dictionary<string, IDbObject>(StringComparer.Ordinal);
        private readonly Dictionary<IDbObject, CacheItemState> states = new Dictionary<IDbObject, CacheItemState>();
        private readonly object sync = new object();

        private static string Key(string fullName, Type type) => type.FullName + "|" + fullName;

        public IDbObject GetObject(SampleObject sample, params object[] args)
        {
            string key = Key(sample.FullName, sample.ObjectType);
            lock (sync)
            {
                if (objects.TryGetValue(key, out IDbObject found))
                    return found;
            }
            var created = (IDbObject)Activator.CreateInstance(sample.ObjectType, args);
            lock (sync)
            {
                if (objects.TryGetValue(key, out IDbObject found))
                    return found;
                objects[key] = created;
                return created;
            }
        }

        public IDbObject FindObject(SampleObject sample)
        {
            lock (sync)
                return objects.TryGetValue(Key(sample.FullName, sample.ObjectType), out IDbObject found) ? found : null;
        }

        public void SetObjectCacheState(IDbObject dbObject, CacheItemState state)
        {
            lock (sync)
                states[dbObject] = state;
        }

        public CacheItemState GetObjectCacheState(IDbObject dbObject)
        {
            lock (sync)
                return states.TryGetValue(dbObject, out CacheItemState state) ? state : CacheItemState.Minimal;
        }

        /// <summary>Files an object that was renamed under its new full name.</summary>
        public void RenameObject(IDbObject dbObject, string oldFullName)
        {
            lock (sync)
            {
                objects.Remove(Key(oldFullName, dbObject.GetType()));
                objects[Key(dbObject.FullName, dbObject.GetType())] = dbObject;
            }
        }

        /// <summary>Marks a changed object to be described again on next use.</summary>
        public void ModifyObject(IDbObject dbObject, bool withChildren = false)
        {
            SetObjectCacheState(dbObject, CacheItemState.Minimal);
        }

        public void Clear()
        {
            lock (sync)
            {
                objects.Clear();
                states.Clear();
            }
        }
    }
}
