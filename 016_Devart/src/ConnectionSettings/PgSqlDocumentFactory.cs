/*
 * Declares a PostgreSQL document factory tied to the sql extension and a file filter. It always
 * reports SqlDocument as its document type and builds PgSqlDocument instances from the PostgreSQL
 * provider's service container. Creation first normalizes the requested view name, then builds the
 * document, and loads it from the path only when it is not new.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Devart.DbForge;
using Devart.DbForge.PostgreSql;
using Devart.Shell;

namespace ConnectionSettings
{
	[Guid("4C4E7C38-7317-42E3-9FB0-FC850F2011DC")]
	[DocumentFactory("4C4E7C38-7317-42E3-9FB0-FC850F2011DC")]
	[DocumentFactoryFilter(Name = "SqlFileFilter", Resource = typeof(DbStringsRes), Order = 128, Usage = FilterUsages.Files)]
	[DocumentFactoryExtension(Extension = "sql", Order = 257)]
	[DocumentFactoryExtension(Extension = ".", Order = 256)]
	internal class PgSqlDocumentFactory : DocumentFactory
	{
		public PgSqlDocumentFactory()
			: base(Constants.PgSqlProviderId)
		{
		}

	    public override Type GetDocumentType(string fileName)
	    {
	        return typeof (SqlDocument);
	    }

		protected override IDocument InternalCreateDocument(string documentPath, ref string typeName, bool bNew, Encoding encoding, IHierarchy hierarchy, INode selectedNode)
		{
			// typeName is passed by ref, so the caller sees the normalized value: empty, Text, and
			// Profiler or PivotGrid without their feature all become Code.
			if (String.IsNullOrEmpty(typeName)) 
			{
				typeName = "Code";
			} 
			else if (typeName == "Text") 
			{
				typeName = "Code";
			} 
			else if (typeName == "Profiler" && !ServiceManager.Features.IsAvailable("QueryProfilerModule")) 
			{
				typeName = "Code";
			} 
			else if (typeName == "PivotGrid" && !ServiceManager.Features.IsAvailable("PivotGrid"))
			{
				typeName = "Code";
			}

			IDocument document = null;
			try 
			{
				document = new PgSqlDocument(ServiceManager.GetContainer(Constants.PgSqlProviderId), documentPath, typeName, encoding, hierarchy, selectedNode);

				if (!bNew && document != null) 
				{
					document.Load(documentPath);
				}
			} 
			catch 
			{
				// If loading fails, the already built document is disposed when it implements
				// IDisposable, and the original exception is rethrown; a failed constructor leaves
				// document null, so nothing is disposed.
				IDisposable disposableDocument = document as IDisposable;
				if (disposableDocument != null) disposableDocument.Dispose();

				throw;
			}

			return document;
		}
	}
}
