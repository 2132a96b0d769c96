namespace Devart.DbForge.SqlComplete.Core.Common.Search
{
    /// <summary>What a search starts from: the default owners at the caret.</summary>
    public class SearchParameters
    {
        public SearchParameters(IDefaultNameMap defaultOwners)
        {
            DefaultOwners = defaultOwners ?? new DefaultNameMap();
        }

        public IDefaultNameMap DefaultOwners { get; }
    }
}
