/*
 * Creates PostgreSQL documents for saved query profiler plans. The attributes bind the factory to
 * the .sqlplan extension and an open-dialog filter. InternalCreateDocument builds a PgSqlDocument,
 * whose Load then reads the plan. GetDocumentType reports SqlDocument for every moniker.
 */
using System.Runtime.InteropServices;
using Devart.Shell;
using Devart.DbForge;
using DbForge = Devart.DbForge;
using Devart.DbForge.PostgreSql;

namespace ConnectionSettings
{
	[Guid("7ECF9663-618D-4208-BCAA-8024D1A20F71")]
	[DocumentFactoryAttribute("7ECF9663-618D-4208-BCAA-8024D1A20F71", Feature="QueryProfilerModule")]
	[DocumentFactoryFilterAttribute(Name="SqlPlanFilter", Resource=typeof(DbStringsRes), Order=129, Usage=FilterUsages.Open)]
	[DocumentFactoryExtensionAttribute(Extension="sqlplan", Order=258)]
	internal class PgSqlProfilerDocumentFactory : DbForge.DocumentFactory
	{
		public PgSqlProfilerDocumentFactory()
			: base(Constants.PgSqlProviderId)
		{
		}
		public override System.Type GetDocumentType(string moniker)
		{
			return typeof(SqlDocument);
		}
		protected override IDocument InternalCreateDocument(string moniker, ref string readerTypeName, bool initOnly, System.Text.Encoding encoding, IHierarchy hierarchy, INode item)
		{
			IDocument result = null;
			try
			{
				// readerTypeName is a ref parameter, so the caller also sees "Profiler" as the
				// view name passed to the document.
				readerTypeName = "Profiler";
				result = new DbForge.PostgreSql.PgSqlDocument(ServiceManager.GetContainer(DbForge.Constants.PgSqlProviderId), moniker, readerTypeName, encoding, hierarchy, item);
				if (!initOnly && result != null)
				{
					result.Load(moniker);
				}
			}
			catch
			{
				// If construction or loading throws, a partly built document is disposed before
				// the exception is rethrown.
				System.IDisposable disposable = result as System.IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
				throw;
			}
			return result;
		}
	}
}
