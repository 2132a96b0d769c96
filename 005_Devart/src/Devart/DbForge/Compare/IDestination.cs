namespace Devart.DbForge.Compare
{
    /// <summary>A comparison side as chosen in a page: its kind and its properties (connection, database).</summary>
    public interface IDestination
    {
        StorageTypes Type { get; }

        bool IsPropertySupported(DestinationProperty property);

        object GetProperty(DestinationProperty property);

        void SetProperty(DestinationProperty property, object value);
    }
}
