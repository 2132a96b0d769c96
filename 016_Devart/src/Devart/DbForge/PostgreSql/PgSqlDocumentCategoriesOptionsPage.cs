/*
 * Options page for document categories, listed under both the environment and the documents
 * categories. It ties the shared categories page to the PostgreSQL provider by setting ProviderId
 * in the constructor.
 */
using Devart.Common;
using Devart.DbForge;
using Devart.Shell;
using Devart.Shell.Property;
using Devart.Shell.DocumentManager;
using Devart.DbForge.PostgreSql;

namespace Devart.DbForge.PostgreSql
{
    [EnvironmentOptionPageCategory]
    [DocumentsOptionPageCategory]
	[OptionPage(Id = "EnvDocumentCategories", Order = 20, Category = "Documents", Name = "OptionsForm_ProviderCategories", Resource = typeof(ShellSR), Feature = "DocumentsCategories")]
	internal class PgSqlDocumentCategoriesOptionsPage : DocumentCategoriesOptionsPage
    {
		public PgSqlDocumentCategoriesOptionsPage()
		{
			ProviderId = Constants.PgSqlProviderId;
		}
	}
}
