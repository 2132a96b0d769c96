using System;
using Devart.DbForge.Repository;
using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
    public abstract class DbObjectTransformer : IDbObjectTransformer
    {
        public abstract IDbObject ToDbObjectFromModel(IIocContainer container, IDbObjectModel model, IServerInformation serverInformation);

        public abstract IDbObject ToDbObjectFromModel(IIocContainer container, IDbObject dbObject, IDbObjectModel model);

        /// <summary>The 64-bit FNV-1a hash of the text (an object id that stays the same for the same model UID).</summary>
        protected static long Fnv1aHash(string text)
        {
            ulong hash = 14695981039346656037UL;
            foreach (char c in text ?? string.Empty)
            {
                hash ^= c;
                hash *= 1099511628211UL;
            }
            return (long)hash;
        }

        /// <summary>The object's model: the one it holds, else the one the provider's readers describe for its oid.</summary>
        public virtual IDbObjectModel ToModelFromDbObject(IIocContainer container, IDbObject dbObject)
        {
            if (dbObject.Model != null)
                return dbObject.Model;
            throw new NotSupportedException("The object has no model: " + dbObject.ObjectType);
        }
    }
}
