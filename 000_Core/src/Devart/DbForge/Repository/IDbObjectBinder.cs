using System.Collections.Generic;

namespace Devart.DbForge.Repository
{
    /// <summary>Links the references of the models a repository read.</summary>
    public interface IDbObjectBinder
    {
        void Bind(IEnumerable<IDbObjectModel> models);
    }
}
