using System.ComponentModel;
using System.Text;
using Devart.DbForge.SchemaTools.Properties;
using Devart.DbForge.Wizards;
using Devart.Shell;
using Devart.Shell.Wizards;

namespace Devart.DbForge.SchemaTools
{
	/// <summary>
	/// The Execute Script wizard: its pages choose the connection, database, file and encoding; the progress page
	/// runs the provider's Restore on them.
	/// </summary>
	public abstract class ExecuteScriptWizard : DbForgeWizard
	{
		/// <summary>Failing statements are skipped instead of stopping the run.</summary>
		protected bool ignoreAll;

		private string connectionName;

		protected ExecuteScriptWizard(IIocContainer container)
			: base(container)
		{
			Text = SR.ExecuteScriptWizard_Caption;
		}

		public virtual string SingleDatabaseExecutionWarning => null;

		protected virtual string FilePageDescription => SR.ExecuteScriptFilePage_Description;

		/// <summary>The name of the chosen connection; naming a saved connection of the provider makes it the wizard's connection.</summary>
		public string ConnectionName
		{
			get { return connectionName; }
			set
			{
				connectionName = value;
				IDataConnection connection = string.IsNullOrEmpty(value) ? null : ServiceManager.TryGetService<IDataConnectionService>()?.FindConnection(Provider, value, null);
				if (connection != null)
					ConnectionSupport = connection.ConnectionSupport;
			}
		}

		public string DatabaseName { get; set; }

		public string FileName { get; set; }

		public Encoding FileEncoding { get; set; }

		/// <summary>The password of a zipped script.</summary>
		public string Password { get; set; }

		/// <summary>Sets up the restore the wizard runs (the provider's wizard adds its settings).</summary>
		protected virtual void TuneRestore(Restore restore)
		{
			restore.ConnectionSupport = ConnectionSupport;
			restore.FileName = FileName;
			restore.FileEncoding = FileEncoding;
			restore.DatabaseName = DatabaseName;
			restore.IgnoreAll = ignoreAll;
		}

		/// <summary>Creates the provider's restore, tuned by the wizard.</summary>
		public Restore CreateRestore()
		{
			Restore restore = Container.Resolve<Restore>();
			TuneRestore(restore);
			return restore;
		}

		protected override void DoWork(ProgressPage page)
		{
			if (ConnectionSupport == null)
			{
				page.ReportProgress(0, SingleDatabaseExecutionWarning);
				return;
			}
			Restore restore = CreateRestore();
			restore.ProgressChanged += (sender, e) => page.ReportProgress(e.ProgressPercentage, (string)e.UserState);
			page.ReportProgress(100, restore.Execute() ? SR.ExecuteScript_Done : string.Format(SR.ExecuteScript_DoneWithErrors, restore.Errors.Count));
		}
	}
}
