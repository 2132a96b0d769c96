namespace Devart.DbForge
{
    public enum SortDirection
    {
        Ascending,
        Descending
    }
}
