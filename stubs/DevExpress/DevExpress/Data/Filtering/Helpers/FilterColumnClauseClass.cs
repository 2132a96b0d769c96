// Stand-in for DevExpress DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass: the kind of conditions a filter column offers.
namespace DevExpress.Data.Filtering.Helpers
{
    public enum FilterColumnClauseClass
    {
        Generic,
        String,
        DateTime,
        Lookup,
        Blob
    }
}
