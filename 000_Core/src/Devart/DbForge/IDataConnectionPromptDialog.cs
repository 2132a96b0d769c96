using System.Windows.Forms;

namespace Devart.DbForge
{
    /// <summary>The provider's dialog that asks for what a connection lacks before it opens (a password not saved).</summary>
    public interface IDataConnectionPromptDialog
    {
        /// <summary>Asks the user; true when accepted, the connection string then holds the answers.</summary>
        bool Prompt(IWin32Window owner, IDataConnectionSupport connectionSupport);
    }
}
