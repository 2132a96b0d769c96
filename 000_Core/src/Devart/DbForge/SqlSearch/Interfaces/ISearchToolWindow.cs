namespace Devart.DbForge.SqlSearch.Interfaces
{
    /// <summary>
    /// The control of the object search tool window.
    /// </summary>
    public interface ISearchToolWindow
    {
        void InitializeSearch(ObjectSearchMode mode, IDataConnectionSupport connectionSupport, string databaseName);
    }
}
