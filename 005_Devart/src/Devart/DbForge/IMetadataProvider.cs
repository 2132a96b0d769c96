namespace Devart.DbForge
{
    /// <summary>A source or target of a comparison.</summary>
    public interface IMetadataProvider
    {
        StorageTypes Type { get; }

        string Name { get; }

        bool IsValid { get; }

        IServerInformation ServerInformation { get; }

        void Close();
    }
}
