/*
 * Runs a one-second timer whose ticks are moved onto the shell's synchronizing invoker and act
 * only while the main window is in the foreground. After StartWatching, the next such tick shows a
 * restart prompt. Later ticks go to a toast action, which shows an edition-changed notification at
 * most once every 120 seconds. Closing the shell or calling Dispose releases the timer.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using Devart.Common;
using Devart.Shell;
using XAanROou88UxvVt9AR5;

namespace EFU5cIocMSifAs4JI6E
{
	internal class ShellExtender : IDisposable
	{
		private System.Timers.Timer _timer;
		private RestartPromptAction _editionChanger;
		private ToastNotificationAction _licenseChecker;
		private bool _shouldChangeEdition;

		public ShellExtender()
		{
			// The timer is created stopped and only StartWatching starts it. After that it keeps
			// firing every second.
			_timer = new System.Timers.Timer { Interval = 1000 };
			_timer.Elapsed += TimerElapsed;
		}

		public void Dispose()
		{
			if(_timer != null)
			{
				_timer.Dispose();
				_timer = null;
			}
		}

		private void TimerElapsed(object sender, EventArgs e)
		{
			// Elapsed is raised on a worker thread, so the action is marshalled through SyncInvoke
			// before any window is touched.
			ServiceManager.SyncInvoke.Invoke(new MethodInvoker(PerformPendingAction), null);
		}

		private void PerformPendingAction()
		{
			// If another window has focus, the tick is skipped and the flag stays set, so the
			// prompt waits for a tick when the main window is in front.
			if(!IsMainWindowActive())
				return;
			TimerActionPerformer().Perform();
			// Clearing the flag means each StartWatching call yields one prompt, and later ticks
			// fall through to the toast action.
			_shouldChangeEdition = false;
		}

		private UpdateAction TimerActionPerformer()
		{
			// Both actions are created on first use and then reused, so the toast's timing state
			// lasts across ticks.
			if(_shouldChangeEdition)
			{
				if(_editionChanger == null)
					_editionChanger = new RestartPromptAction(ServiceManager.Shell);
				return _editionChanger;
			}
			if(_licenseChecker == null)
				_licenseChecker = new ToastNotificationAction(ServiceManager.Shell);
			return _licenseChecker;
		}

		private bool IsMainWindowActive()
		{
			return UnsafeNativeMethods.GetForegroundWindow() == ServiceManager.MainWindow.Handle;
		}

		public void StartWatching(string edition)
		{
			// Removing the handler first keeps repeated calls from attaching it twice.
			ServiceManager.Shell.Closing -= CloseShell;
			ServiceManager.Shell.Closing += CloseShell;
			_shouldChangeEdition = true;
			_timer.Stop();
			_timer.Start();
		}

		private void CloseShell(ref bool cancelClosing)
		{
			// Both this handler and Dispose check for null, so they can run in either order.
			if(_timer != null)
			{
				_timer.Dispose();
				_timer = null;
			}
		}

		private abstract class UpdateAction
		{
			private IShell _shell;
			public UpdateAction(IShell shell)
			{
				Shell = shell;
			}

			public abstract void Perform();

			protected IShell Shell
			{
				get => _shell;
				private set => _shell = value;
			}

			protected void Restart()
			{
				ServiceManager.Shell.Restart();
			}
		}

		private class RestartPromptAction : UpdateAction
		{
			public RestartPromptAction(IShell shell)
				: base(shell)
			{
			}

			public override void Perform()
			{
				var dlg = new RestartDialog(Shell.ProductInfo);
				if(dlg.ShowDialog(ServiceManager.Windows.DialogOwner) == DialogResult.Yes)
					Restart();
			}
		}

		private class ToastNotificationAction : UpdateAction
		{
			private DateTime _lastCheckTime;
			private bool _notificationWasShown;

			public ToastNotificationAction(IShell shell)
				: base(shell)
			{
				_lastCheckTime = DateTime.Now;
			}

			public override void Perform()
			{
				TimeSpan interval = DateTime.Now.Subtract(_lastCheckTime);
				// For example, a check 90 seconds after the last one returns at once. At 130
				// seconds, with no toast open, a toast is shown and the clock restarts.
				if(interval.TotalSeconds < 120 || _notificationWasShown)
					return;
				_lastCheckTime = DateTime.Now;
				var n = new NotificationInfo
				{
					Caption = Shell.ProductInfo.GetString(ProductInfoString.ProductName),
					Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, Devart.DbForge.SR.EditionChangedToastText , Shell.ProductInfo.GetString(ProductInfoString.EditionName)),
					Image = Shell.ProductInfo.GetImage(ProductImage.ProductLogo),
					AutoHideDelay = 1000000,
					Closed = () => { _notificationWasShown = false; _lastCheckTime = DateTime.Now; },
					ItemClick = item =>
					{
						// A restart happens only when the clicked item equals the looked-up
						// string.
						if(item == StringResources.StringLookup.GGuloY2Ev2(33746))
							Restart();
					}
				};
				var notificationService = ServiceManager.GetService<INotificationService>();
				if(notificationService != null)
				{
					notificationService.ShowNotivication(n);
					// The flag is set only when a notification service exists. Without one, a new
					// attempt is made every 120 seconds.
					_notificationWasShown = true;
				}
			}
		}
	}
}
