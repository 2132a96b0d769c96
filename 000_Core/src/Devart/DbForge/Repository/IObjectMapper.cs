using System.Collections.Generic;

namespace Devart.DbForge.Repository
{
    /// <summary>Reads models from a source into a repository.</summary>
    public interface IObjectMapper
    {
        bool IsAsync { get; }

        IList<IDbObjectModel> Load(IPropertiesCache cache, RepositoryOptions options, IProgress progress = null);

        IList<IDbObjectModel> LoadUp(IList<ModelLoadUpInfo> loadUpList, IPropertiesCache cache, RepositoryOptions options, IProgress progress = null);

        void Save(IList<IDbObjectModel> originalObjects, IList<IDbObjectModel> modifiedObjects = null);

        bool Cancel();
    }
}
