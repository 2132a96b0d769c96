using System.Windows.Forms;

namespace Devart.Common
{
  /// <summary>
  /// Keys for vio state messages, each value equal to its field name.
  /// </summary>
  class VioStateInfoRes
  {
    /// <summary>
    /// Connecting to SSH server
    /// </summary>
    public const string ConnectoToSSHServer = "ConnectoToSSHServer";

    /// <summary>
    /// Connecting to MySql server
    /// </summary>
    public const string ConnectoToMySqlServer = "ConnectoToMySqlServer";
  }
}
