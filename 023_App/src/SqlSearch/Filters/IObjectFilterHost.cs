namespace SqlSearch.Filters
{
    /// <summary>The view that shows an <see cref="ObjectTypeFilter"/>.</summary>
    internal interface IObjectFilterHost
    {
        void SetTypeFilter(ObjectTypeFilter filter);

        /// <summary>The filter's items were filled anew.</summary>
        void OnReady();
    }
}
