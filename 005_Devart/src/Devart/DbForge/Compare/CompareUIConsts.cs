using System;

namespace Devart.DbForge.Compare
{
    /// <summary>The ids a provider's compare module uses: its command group, context prefix, module and provider.</summary>
    public abstract class CompareUIConsts
    {
        public abstract string CommandGroup { get; }

        public abstract string ContextPrefix { get; }

        public abstract Guid ModuleId { get; }

        public abstract Guid ProviderId { get; }

        public string NewDataComparisonCommand => "NewDataComparison";

        public string NewSchemaComparisonCommand => "NewSchemaComparison";
    }
}
