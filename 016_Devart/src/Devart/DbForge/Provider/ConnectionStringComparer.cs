using System.Data.Common;
using Devart.DbForge;

namespace Devart.DbForge.Provider
{
    /// <summary>Compares connection strings through the provider's connection string builder.</summary>
    public abstract class ConnectionStringComparer : IConnectionStringComparer
    {
        public bool Compare(string connectionString1, string connectionString2)
        {
            return Compare(CreateStringBuilder(connectionString1), CreateStringBuilder(connectionString2));
        }

        protected abstract bool Compare(DbConnectionStringBuilder a, DbConnectionStringBuilder b);

        protected abstract DbConnectionStringBuilder CreateStringBuilder(string connectionString);
    }
}
