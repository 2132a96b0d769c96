namespace Devart.DbForge
{
    /// <summary>The "Data" view of a data document: the grid of fetched rows.</summary>
    public interface IDataView
    {
        /// <summary>Whether rows are being fetched now.</summary>
        bool IsRefreshing { get; }

        /// <summary>Moves to the row at the position (of the column named, or the current one when empty).</summary>
        void NavigateTo(string columnName, int position);
    }
}
