namespace Devart.DbForge.SqlComplete.Core.Features.Highlight
{
    public interface IInsertMarkersDataProvider
    {
    }
}
