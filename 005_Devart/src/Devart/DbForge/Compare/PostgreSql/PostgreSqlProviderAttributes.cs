/*
 * Adds a port number to the generic provider attributes. Port starts at 0, is filled from a "port"
 * parameter or a parsed connection string, and is used when a connection string is built from
 * separate parts.
 */
using Devart.DbForge;

namespace Devart.DbForge.Compare.PostgreSql
{
    public class PostgreSqlProviderAttributes : ProviderAttributes
    {
        public PostgreSqlProviderAttributes(StorageTypes providerType) : base(providerType)
        {
            this.port = 0;
        }
        
        public int Port
        {
            get
            {
                return this.port;
            }
            set
            {
                this.port = value;
            }
        }

        private int port;
    }
}
