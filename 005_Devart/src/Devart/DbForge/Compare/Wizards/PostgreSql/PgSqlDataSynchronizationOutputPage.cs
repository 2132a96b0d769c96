/*
 * Data-synchronization output page that, on a reload, runs the save-to-file checkbox handler after
 * base loading, so the handler acts on the loaded state.
 */
using Devart.DbForge.Compare.PostgreSql;
using Devart.Shell;
using System;
using System.Windows.Forms;

namespace Devart.DbForge.Compare.Wizards.PostgreSql
{
	public class PgSqlDataSynchronizationOutputPage : DataSynchronizationOutputPage
	{
		public PgSqlDataSynchronizationOutputPage(IWizard wizard) : base(wizard)
		{
		}

		protected override void LoadStateInternal(bool reload)
		{
			base.LoadStateInternal(reload);
			if (reload)
			{
				// Passing null and EventArgs.Empty calls the handler as if the checkbox had
				// changed.
				this.OnSaveToFileCheckedChanged(null, EventArgs.Empty);
			}
		}
	}
}
