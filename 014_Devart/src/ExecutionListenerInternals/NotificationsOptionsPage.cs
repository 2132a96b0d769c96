/*
 * Option pages for execution notifications, both built on one shared control that edits
 * NotificationsOptionGroup. LoadToControls opens an edit session on the
 * ExecutionNotificationsOptions group and copies its fields into the check boxes and spin editors.
 * ApplyChanges writes them back and finishes the session with true, and DiscardChanges finishes it
 * with false. The group is kept in a field between these calls, so LoadToControls must run before
 * ApplyChanges or ResetPageToDefault.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Devart.DbForge;
using Devart.DbForge.ExecutionListener;
using Devart.DbForge.ExecutionListener.ExecutionNotifications;
using Devart.Shell;
using Devart.Shell.Controls;
using Devart.Shell.UI;

namespace ExecutionListenerInternals
{
	/// <summary>
	/// Registers the control as a page with no category at order 3, under its own feature key.
	/// </summary>
	[OptionPageAttribute(Id = "Notifications", Name = "NotificationsOptionsPage", Resource = typeof (ExecutionWarningsSR),
		Order = 3, Feature = "SqlCompleteAddinNotificationsOptionsPage")]
	internal class NotificationsOptionsPage: NotificationsOptionsControl
	{
		public NotificationsOptionsPage()
		{
		}
	}

	/// <summary>
	/// Registers the same control again under the Documents category at order 70, with a different
	/// feature key.
	/// </summary>
	[EnvironmentOptionPageCategory]
	[DocumentsOptionPageCategory]
	[OptionPageAttribute(Id = "Notifications", Category = "Documents", Name = "NotificationsOptionsPage",
		Resource = typeof (ExecutionWarningsSR), Order = 70, Feature = "NotificationsOptionsPage")]
	internal class DocumentsNotificationsOptionsPage: NotificationsOptionsControl
	{
		public DocumentsNotificationsOptionsPage()
		{
		}
	}

	internal partial class NotificationsOptionsControl: BaseOptionsControl
	{
		#region Definitions

		private NotificationsOptionGroup m_optionGroup;
		private IEnumerable<string> m_pageOptions;

		#endregion
		public NotificationsOptionsControl()
		{
			InitializeComponent();
			UpdateLocalizableTexts();
		}

		#region Help

		public override string HelpKeyword
		{
			get { return NotificationOptionsKeys.NotificationsOptionsGroup; }
		}

		#endregion

		#region IOptionPage Members

		public override bool CanResetPageDefaults
		{
			get { return true; }
		}

		public override IEnumerable<string> PageOptions
		{
			get
			{
				// Built once on first read and then cached; the names match the group's persisted
				// fields.
				if (m_pageOptions == null)
				{
					m_pageOptions = new List<string>()
					{
						"EnableNotifications",
						"NotificationsMinTime",
						"NotificationsDuration",
						"EnableTransactionReminder"
					};
				}

				return m_pageOptions;
			}
		}

		public override bool CustomResetPageDefault
		{
			get { return true; }
		}

		public override void LoadToControls()
		{
			m_optionGroup =
				(NotificationsOptionGroup)ServiceManager.Options.StartEditGroup("ExecutionNotificationsOptions");
			UpdateFromGroup(m_optionGroup);
		}

		public override void UpdateFromGroup(IOptionGroup e)
		{
			var options = (NotificationsOptionGroup)e;

			chkEnableNotifications.Checked = options.EnableNotifications;

			seMinTime.Value = options.NotificationsMinTime;

			seDuration.Value = options.NotificationsDuration;

			chkEnableTransactionReminder.Checked = options.EnableTransactionReminder;


			// Only the minimum-time editor follows the check box; the duration editor stays
			// enabled.
			seMinTime.Enabled = chkEnableNotifications.Checked;
		}

		public override void ApplyChanges()
		{
			m_optionGroup.EnableNotifications = chkEnableNotifications.Checked;
			// The spin editors accept whole numbers only, up to 9999 and 3000, so the decimal
			// casts to int without loss.
			m_optionGroup.NotificationsMinTime = (int)seMinTime.Value;
			m_optionGroup.NotificationsDuration = (int)seDuration.Value;
			
			m_optionGroup.EnableTransactionReminder = chkEnableTransactionReminder.Checked;
			
			ServiceManager.Options.FinishEditGroup("ExecutionNotificationsOptions", true);
		}

		/// <summary>
		/// Reads defaults from the stored group rather than the passed one; for example,
		/// EnableNotifications resets to true and NotificationsMinTime to 10.
		/// </summary>
		public override void ResetPageToDefault(IOptionGroup e)
		{
			chkEnableNotifications.Checked = m_optionGroup.GetDefaultValue<bool>("EnableNotifications");

			seMinTime.Value = m_optionGroup.GetDefaultValue<int>("NotificationsMinTime");

			seDuration.Value = m_optionGroup.GetDefaultValue<int>("NotificationsDuration");

			chkEnableTransactionReminder.Checked = m_optionGroup.GetDefaultValue<bool>("EnableTransactionReminder");
			
			seMinTime.Enabled = chkEnableNotifications.Checked;
		}

		public override void DiscardChanges()
		{
			base.DiscardChanges();
			ServiceManager.Options.FinishEditGroup("ExecutionNotificationsOptions", false);
		}

		#endregion

		private void chkEnableNotifications_CheckedChanged(object sender, System.EventArgs e)
		{
			seMinTime.Enabled = chkEnableNotifications.Checked;
		}
	}
}
