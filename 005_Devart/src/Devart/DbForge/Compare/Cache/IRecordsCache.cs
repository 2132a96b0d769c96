namespace Devart.DbForge.Compare.Cache
{
    /// <summary>Where the variable-length (blob) values of cached rows are kept, by column.</summary>
    public interface IRecordsCache
    {
        void SetBlob(int columnIndex, byte[] data);

        byte[] GetBlob(int columnIndex);
    }
}
