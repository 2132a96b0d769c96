/*
 * Registers the document-categories option page under the Environment and Documents categories for
 * the PostgreSQL provider.
 */
using Devart.DbForge;
using Devart.Shell;

namespace ConnectionSettings
{
    [OptionPage(Id = "EnvDocumentCategories",
        Order = 20, Category = "Documents",
        Name = "OptionsForm_ProviderCategories",
        Resource = typeof(ShellSR),
        Feature = "DocumentsCategories")]
    [EnvironmentOptionPageCategory]
    [DocumentsOptionPageCategory]
    internal class PgSqlOptionPage : DocumentCategoriesOptionsPage
    {
        public PgSqlOptionPage()
        {
            // The shared base page is bound to this provider through its provider id.
            SetPageId(Constants.PgSqlProviderId);
        }
    }
}
