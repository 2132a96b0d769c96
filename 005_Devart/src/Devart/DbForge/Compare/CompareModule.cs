using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>Base of a provider's compare module: its ids and the compare container of the provider.</summary>
    public abstract class CompareModule : IModule
    {
        protected CompareModule(CompareUIConsts consts)
        {
            Consts = consts;
        }

        public CompareUIConsts Consts { get; }

        protected abstract IIocContainer Container { get; }

        /// <summary>The compare container (for the command handlers).</summary>
        public IIocContainer CompareContainer => Container;

        public virtual void Attach()
        {
        }

        public virtual void InitializeCommands()
        {
        }

        public virtual void Setup()
        {
        }

        public virtual void Detach()
        {
        }
    }
}
