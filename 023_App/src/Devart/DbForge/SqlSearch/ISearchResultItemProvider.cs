namespace Devart.DbForge.SqlSearch
{
    /// <summary>
    /// Registered by a provider to name and hide the columns of the search results.
    /// </summary>
    public interface ISearchResultItemProvider
    {
        string GetPropertyDisplayName(string propertyName);

        bool IsBindableProperty(string propertyName);
    }
}
