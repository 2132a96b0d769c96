// Stand-in for the host IDE framework's command helpers (SytaTorUtils): the shortcut text of a command in a scope.
namespace Devart.Shell
{
    public static class SytaTorUtils
    {
        /// <summary>The key text of the command's shortcut in the scope; empty when the command has none.</summary>
        public static string GetShortcut(string scope, ICommand command)
        {
            return command is Command known && known.Shortcut != System.Windows.Forms.Keys.None
                ? new System.Windows.Forms.KeysConverter().ConvertToString(known.Shortcut)
                : string.Empty;
        }
    }
}
