namespace Devart.DbForge.DataImport.Strategies
{
    /// <summary>Imported data goes to a file.</summary>
    public class DataImportFileStrategy : IDataImportSynchronizationStrategy
    {
    }
}
