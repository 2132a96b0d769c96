using System.Collections.Generic;
using System.Data;

namespace Devart.DbForge.Repository
{
    /// <summary>One catalog query of a describe: its role name, the roles it reads, and what it does per row.</summary>
    public interface IServerReader
    {
        string Name { get; }

        IList<string> DependsOn { get; }

        IServerReaderContext Context { get; set; }

        void BeforeFetch();

        /// <summary>The query text; null or empty: nothing to read.</summary>
        string GetQuery(string context);

        void Read(IDataReader reader);

        void AfterFetch();
    }
}
