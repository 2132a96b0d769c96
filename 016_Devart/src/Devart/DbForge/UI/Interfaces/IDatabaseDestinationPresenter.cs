namespace Devart.DbForge.UI.Interfaces
{
    /// <summary>A destination that is a database of a connection.</summary>
    public interface IDatabaseDestinationPresenter : IDestinationPresenter
    {
    }
}
