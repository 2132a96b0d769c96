namespace Devart.DbForge.UI.Interfaces
{
    /// <summary>The object a destination defaults to in the provider (the schema new objects go to).</summary>
    public interface IDestinationObjectProvider
    {
        string DefaultObjectName { get; }
    }
}
