/*
 * Concrete schema-comparison settings storage that only passes the container to its base.
 */
using Devart.DbForge.Compare.Wizards;
using Devart.Shell;

namespace CompareAdapters
{
	internal class SchemaSettingsStorage : SchemaComparisonSettingsStorage
	{
		public SchemaSettingsStorage(IIocContainer container) : base(container)
		{
		}
	}
}
