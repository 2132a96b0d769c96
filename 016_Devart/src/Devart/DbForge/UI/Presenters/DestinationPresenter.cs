using Devart.DbForge.UI.Interfaces;

namespace Devart.DbForge.UI.Presenters
{
    /// <summary>A connection and database chosen as a destination; a new connection starts on its current database.</summary>
    public class DestinationPresenter : IDestinationPresenter
    {
        private IDataConnection connection;

        public IDataConnection Connection
        {
            get { return connection; }
            set
            {
                connection = value;
                DatabaseName = value?.ConnectionSupport.Database ?? string.Empty;
            }
        }

        public string DatabaseName { get; set; } = string.Empty;
    }
}
