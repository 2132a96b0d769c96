using System;
using System.Collections.Generic;

namespace Devart.DbForge
{
    /// <summary>A saved connection of the program (what the Database Explorer shows): name, provider, connection support.</summary>
    public interface IDataConnection
    {
        string Name { get; set; }

        Guid Provider { get; }

        IDataConnectionSupport ConnectionSupport { get; }

        /// <summary>The connection string with the password (when saved).</summary>
        string ConnectionString { get; set; }

        /// <summary>The connection string as shown and stored, without a password that is not saved.</summary>
        string DisplayConnectionString { get; set; }

        bool SavePassword { get; }

        bool ShowAllObjects { get; set; }

        Dictionary<string, string> SecurityInfo { get; }

        Guid CategoryId { get; }

        void UpdateCategory(Guid categoryId);

        bool IsOpen { get; }

        void Open();

        void Close();
    }
}
