namespace Devart.DbForge
{
    /// <summary>Helpers of the popup menus of database objects.</summary>
    public static class PopupProviderUtils
    {
        /// <summary>Whether the object can be found in the Database Explorer: it has a connection with an explorer tree.</summary>
        public static bool CanNavigateToObject(IDbObject dbObject) => dbObject?.ConnectionSupport?.Hierarchy != null;
    }
}
