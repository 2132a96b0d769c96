using Devart.Shell;
using Devart.Shell.Controls;

namespace Devart.DbForge.PostgreSql
{
    /// <summary>
    /// The Security tab of the connection editor. The tab is shown only where the SecureConnectionSupport feature is
    /// granted (no edition grants it), so the control only holds the security settings the editor gives it.
    /// </summary>
    internal class SecurityConnectionSettingsControl : ScalableControl
    {
        public SecuritySettingsViewModel Settings { get; set; }
    }
}
