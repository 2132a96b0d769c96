/*
 * Registers a compare document factory for files with the dcomp extension, listed in load file
 * filters and tied to the DataComparerUI feature; its constructor passes the PgSqlProviderId
 * constant to the base factory.
 */
namespace CompareAdapters
{
    using System;
    using System.Runtime.InteropServices;
    using Devart.DbForge;
    using Devart.DbForge.Compare;
    using Devart.Shell;

    [DocumentFactoryExtension(Extension = "dcomp", Order = 256)]
    [Guid("A77F8CE3-6705-4312-9814-C45CE6CBDBF6")]
    [DocumentFactoryFilter(Name = "DcompFileFilter", Resource = typeof(DbStringsRes), 
        Order = 4104,
        Usage = FilterUsages.Load)]
    [DocumentFactory("A77F8CE3-6705-4312-9814-C45CE6CBDBF6", Feature = "DataComparerUI")]
    internal class DataComparerDocumentFactory : CompareDocumentFactory
	{
		public DataComparerDocumentFactory() : base(Constants.PgSqlProviderId)
		{
		}
	}
}
