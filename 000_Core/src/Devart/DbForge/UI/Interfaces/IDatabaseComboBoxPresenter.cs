using System.Collections.Generic;

namespace Devart.DbForge.UI.Interfaces
{
    /// <summary>Gives a database combo box the databases of its connection.</summary>
    public interface IDatabaseComboBoxPresenter
    {
        IDataConnectionSupport ConnectionSupport { get; set; }

        /// <summary>The names of the connection's databases (the connection is opened when needed).</summary>
        IList<string> GetDatabases();
    }
}
