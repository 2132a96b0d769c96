using Devart.Shell;

namespace Devart.DbForge.Synchronization.Schema
{
    /// <summary>What a schema synchronization runs with: its container and options.</summary>
    public class SynchronizationContext
    {
        public SynchronizationContext(IIocContainer container)
        {
            Container = container;
        }

        public IIocContainer Container { get; }

        public IOptionGroup Options { get; set; }
    }
}
