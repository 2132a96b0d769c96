using System.Collections.Generic;

namespace Devart.DbForge.Repository
{
    /// <summary>Holds the models its mappers read, linked to their owners and bound.</summary>
    public interface IObjectRepository
    {
        void AddMapper(IObjectMapper mapper);

        void Fill(IProgress progress);

        IList<IDbObjectModel> GetRootObjects(DbObjectType type);

        /// <summary>The model the reference names (by kind, name and parents), also set as its Object; null when none.</summary>
        IDbObjectModel Resolve(IDbObjectReference reference);
    }
}
