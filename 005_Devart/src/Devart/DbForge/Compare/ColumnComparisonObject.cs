using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>A pair of mapped columns of a data comparison.</summary>
    public class ColumnComparisonObject
    {
        public ColumnComparisonObject(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }

        public IDbColumn Source { get; set; }

        public IDbColumn Target { get; set; }

        public bool IsKey { get; set; }

        public string Name => Source?.Name ?? Target?.Name;
    }
}
