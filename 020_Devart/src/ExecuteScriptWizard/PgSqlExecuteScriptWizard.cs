/*
 * Adapts the execute-script wizard for PostgreSQL. It resolves services from the PostgreSQL
 * provider's container and registers a file/connection page, a progress page and a finish page in
 * that order, all sharing one help keyword. It also has the restore create the target database
 * when a database name is given.
 */
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.Data;
using Devart.DbForge.PostgreSql;
using Devart.DbForge.SchemaTools;
using Devart.DbForge.SchemaTools.PostgreSql;
using Devart.DbForge.SchemaTools.Properties;

namespace ExecuteScriptWizard
{
	class PgSqlExecuteScriptWizard : Devart.DbForge.SchemaTools.ExecuteScriptWizard
	{
        public override string SingleDatabaseExecutionWarning => PgSqlSR.WarningExecuteToDatabase;

        public PgSqlExecuteScriptWizard()
			: base(Devart.Shell.ServiceManager.GetContainer(Constants.PgSqlProviderId))
		{
			// ignoreAll is inherited from the base wizard and is set to true for every PostgreSQL
			// instance.
			ignoreAll = true;
		}

		protected override void RegisterPages()
		{
			RegisterPage(typeof(ExecuteScriptConnectionPage), "PageExecuteScriptFile", SR.ExecuteScriptFilePage_Caption, FilePageDescription, Devart.DbForge.Utils.DbHelpKeywords.ExecuteScriptFilePage);
			RegisterPage(typeof(Devart.Shell.Wizards.ProgressPage), "PageProgress", SR.ExecuteScriptProgressPage_Caption, SR.ProgressPage_Description, Devart.DbForge.Utils.DbHelpKeywords.ExecuteScriptFilePage);
			RegisterPage(typeof(Devart.Shell.Wizards.FinishPage), "PageFinish", SR.FinishPage_Caption, DbStringsRes.FinishPage_Description, Devart.DbForge.Utils.DbHelpKeywords.ExecuteScriptFilePage);
		}

        protected override void TuneRestore(Restore c)
        {
            base.TuneRestore(c);
            // A null or empty DatabaseName leaves CreateDbIfNotExists false; a name such as
            // "sales" sets it true.
            c.CreateDbIfNotExists = !string.IsNullOrEmpty(DatabaseName);
        }
    }
}
