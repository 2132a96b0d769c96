using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// A comparison's two option groups seen as one: an option is read from and written to the synchronization group
    /// when it has it, else the comparison group.
    /// </summary>
    public abstract class CombinedComparisonOptions : IOptionGroup
    {
        public IOptionGroup ComparisonOptions { get; set; }

        public IOptionGroup SynchronizationOptions { get; set; }

        private IOptionGroup GroupOf(string name)
        {
            if (SynchronizationOptions != null && SynchronizationOptions.IsOptionSupported(name))
                return SynchronizationOptions;
            return ComparisonOptions;
        }

        public bool IsOptionSupported(string name) => GroupOf(name)?.IsOptionSupported(name) ?? false;

        public object GetValue(string name) => GroupOf(name).GetValue(name);

        public T GetValue<T>(string name) => (T)GetValue(name);

        public void SetValue(string name, object value) => GroupOf(name).SetValue(name, value);

        public void SetDefaults()
        {
            ComparisonOptions?.SetDefaults();
            SynchronizationOptions?.SetDefaults();
        }
    }

    public class DataComparisonOptions : CombinedComparisonOptions, IDataComparisonOptions
    {
        public DataComparisonOptions()
        {
        }

        public DataComparisonOptions(IIocContainer container)
        {
            ComparisonOptions = container.Resolve<DataComparisonOptionGroup>();
            SynchronizationOptions = container.Resolve<DataSynchronizationOptionGroup>();
        }
    }

    public class SchemaComparisonOptions : CombinedComparisonOptions, ISchemaComparisonOptions
    {
        public SchemaComparisonOptions(IIocContainer container)
        {
            ComparisonOptions = container.Resolve<SchemaComparisonOptionGroup>();
            SynchronizationOptions = container.Resolve<SchemaSynchronizationOptionGroup>();
        }
    }
}
