/*
 * Registers the compare document factory for scomp files, listed in load file filters and tied to
 * the SchemaComparerUI feature; the Guid attribute repeats the factory's identifier, and the
 * constructor passes PgSqlProviderId to the base.
 */
namespace CompareAdapters
{
    using System.Runtime.InteropServices;
    using Devart.DbForge;
    using Devart.DbForge.Compare;
    using Devart.Shell;

	[Guid("607691B4-73F3-4D19-A638-EA6566D94B62" /* Do not change this value. */)]
    [DocumentFactory("607691B4-73F3-4D19-A638-EA6566D94B62", Feature = "SchemaComparerUI")]
    [DocumentFactoryFilter(Name = "ScompFileFilter", Resource = typeof(DbStringsRes),
        Order = 4105,
        Usage = FilterUsages.Load)]
    [DocumentFactoryExtension(Extension = "scomp",
        Order = 1232)]
    internal class SchemaComparerDocumentFactory : CompareDocumentFactory
	{
		public SchemaComparerDocumentFactory() : base(Constants.PgSqlProviderId)
		{
		}
	}
}
