using System.Collections;
using System.Data;
using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
    /// <summary>One row of a children query: the group it is for, the reader on the row, the list to add to.</summary>
    public class SchemaObjectCreateParams
    {
        public string GroupName { get; set; }

        public IDataReader DataReader { get; set; }

        public IList List { get; set; }

        public IAsyncOperation AsyncOperation { get; set; }

        public bool Force { get; set; }

        public bool CacheObjects { get; set; }

        public object Tag { get; set; }
    }
}
