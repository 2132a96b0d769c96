namespace Devart.DbForge
{
    /// <summary>What a DML statement is written for: the table (as it stands in the statement) and the server.</summary>
    public class DmlParameters
    {
        public string TableName { get; set; }

        public IServerInformation ServerInformation { get; set; }

        public bool UseFormatter { get; set; }
    }
}
