using Devart.DbForge.UI.Interfaces;

namespace Devart.DbForge.Controls
{
    /// <summary>The connection and database chosen in a destination control.</summary>
    public class DestinationPresenter : IDestinationPresenter
    {
        public IDataConnection Connection { get; set; }

        public string DatabaseName { get; set; }
    }
}
