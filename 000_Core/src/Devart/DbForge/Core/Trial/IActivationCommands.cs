namespace Devart.DbForge.Core.Trial
{
    /// <summary>
    /// The Help-menu licence commands of a product: the shell creates them (DbForgeShell.CreateActivationCommands) and
    /// calls them with its product info.
    /// </summary>
    public interface IActivationCommands
    {
        void Activate(Devart.Shell.IProductInfo info);

        void Deactivate(Devart.Shell.IProductInfo info);
    }
}
