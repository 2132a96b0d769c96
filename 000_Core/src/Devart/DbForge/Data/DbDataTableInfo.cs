namespace Devart.DbForge.Data
{
    /// <summary>What an editable data table came from: its connection support and database.</summary>
    public class DbDataTableInfo
    {
        public IDataConnectionSupport DataConnectionSupport { get; set; }

        public string Database { get; set; }
    }
}
