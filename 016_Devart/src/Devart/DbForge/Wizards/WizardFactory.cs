using Devart.Shell;

namespace Devart.DbForge.Wizards
{
    /// <summary>The base of a provider's wizard factory: its wizards come from the provider's container.</summary>
    public abstract class WizardFactory
    {
        protected WizardFactory(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }
    }
}
