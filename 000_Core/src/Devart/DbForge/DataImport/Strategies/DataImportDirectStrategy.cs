namespace Devart.DbForge.DataImport.Strategies
{
    /// <summary>Imported data goes straight into the target.</summary>
    public class DataImportDirectStrategy : IDataImportSynchronizationStrategy
    {
    }
}
