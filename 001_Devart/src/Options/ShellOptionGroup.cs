/*
 * Registers an option group named Shell that takes everything from DbForgeShellOptionGroup.
 */
namespace Options
{
    [Devart.Shell.OptionGroup(Name = "Shell")]
    internal class ShellOptionGroup : Devart.DbForge.Shell.DbForgeShellOptionGroup
    {
    }
}
