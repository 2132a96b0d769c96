namespace Devart.DbForge
{
    /// <summary>The connection given on the command line for one side of a comparison.</summary>
    public class ProviderAttributes
    {
        public ProviderAttributes(StorageTypes providerType)
        {
            ProviderType = providerType;
        }

        public StorageTypes ProviderType { get; set; }

        public string Connection { get; set; }

        public string Server { get; set; }

        public string User { get; set; }

        public string Password { get; set; }

        public string Database { get; set; }
    }
}
