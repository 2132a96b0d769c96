using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>What a provider says about comparison sides: server names and the caption part naming the servers.</summary>
    public class CompareProviderSpecifics
    {
        public CompareProviderSpecifics(IIocContainer iocContainer)
        {
            Container = iocContainer;
        }

        protected IIocContainer Container { get; }

        public virtual string GetServerName(IMetadataProvider metadataProvider)
        {
            return metadataProvider?.Name;
        }

        /// <summary>The " (server)" or " (server1 vs server2)" part of a comparison document's caption.</summary>
        protected virtual string GetServerPart(IStorageComparison comparison)
        {
            return " (" + GetServerName(comparison.SourceProvider) + ")";
        }

        public string GetCaption(string baseCaption, IStorageComparison comparison)
        {
            return baseCaption + GetServerPart(comparison);
        }
    }
}
