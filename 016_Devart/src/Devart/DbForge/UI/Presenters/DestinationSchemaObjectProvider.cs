using Devart.DbForge.UI.Interfaces;
using Devart.Shell;

namespace Devart.DbForge.UI.Presenters
{
    /// <summary>The base of a provider's default destination schema.</summary>
    public abstract class DestinationSchemaObjectProvider : IDestinationObjectProvider
    {
        protected DestinationSchemaObjectProvider(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }

        protected abstract string DefaultSchema { get; }

        public string DefaultObjectName => DefaultSchema;
    }
}
