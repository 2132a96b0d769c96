namespace Devart.DbForge.UI.Interfaces
{
    /// <summary>The chosen destination of a wizard page: a connection and a database of it.</summary>
    public interface IDestinationPresenter
    {
        IDataConnection Connection { get; set; }

        string DatabaseName { get; set; }
    }
}
