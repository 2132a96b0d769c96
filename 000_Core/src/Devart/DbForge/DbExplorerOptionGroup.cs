using System.ComponentModel;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>The options of the Database Explorer.</summary>
    [OptionGroup(Name = "DbExplorer")]
    public class DbExplorerOptionGroup : OptionGroup
    {
        /// <summary>Nodes show details beside their names (column types, the parameter count of overloaded functions).</summary>
        [Persistent]
        [DefaultValue(false)]
        public bool ShowColumnDetails;
    }
}
