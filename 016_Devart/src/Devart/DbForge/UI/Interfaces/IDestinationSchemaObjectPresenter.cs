namespace Devart.DbForge.UI.Interfaces
{
    /// <summary>A destination that is a schema of a database, defaulting to the provider's default schema.</summary>
    public interface IDestinationSchemaObjectPresenter : IDestinationPresenter
    {
        string SchemaName { get; set; }
    }
}
