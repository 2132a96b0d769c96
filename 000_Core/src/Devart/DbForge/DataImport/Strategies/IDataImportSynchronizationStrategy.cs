namespace Devart.DbForge.DataImport.Strategies
{
    /// <summary>How imported data reaches the target (registered by the providers under "Direct", "CSV", "HTML"; nothing in the parts resolves it).</summary>
    public interface IDataImportSynchronizationStrategy
    {
    }
}
