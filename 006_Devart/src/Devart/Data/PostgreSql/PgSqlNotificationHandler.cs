/*
 * Delivers PostgreSQL LISTEN/NOTIFY alerts to registered callbacks over a separate connection
 * cloned from the caller's. RegisterEvents starts a background reader thread on first use and
 * sends LISTEN for each new subscription. UnregisterEvents removes subscriptions, sends UNLISTEN
 * once no subscription for a name remains, and stops the handler when the table is empty. The
 * reader thread loops, taking the protocol monitor and processing incoming messages. Notifications
 * raised by the connection are routed by name to the matching alert callbacks, and processing
 * errors go to every error callback. Statements are sent while holding the same monitor.
 */
using System;
using System.Collections;
using System.Threading;

namespace Devart.Data.PostgreSql
{
	#region PgSqlNotificationHandler
	internal class PgSqlNotificationHandler
	{
		private PgSqlConnection innerConnection;
		private System.Threading.Thread thread;
		private bool terminated;
		private PgSqlProtocol protocol;
		/// <summary>
		/// Used as a set: the keys are AlertsInfo subscriptions and the values are always null. Key
		/// equality uses the name and the alert callback only.
		/// </summary>
		private Hashtable alertsHashTable = new Hashtable();
		private ManualResetEvent allowLockEvent = new ManualResetEvent(true);

		public PgSqlNotificationHandler(PgSqlConnection connection)
		{
			innerConnection = (PgSqlConnection)connection.Clone();
			innerConnection.ConnectionTimeout = 0;
			innerConnection.Password = connection.Password;
			// The handler is attached before Open, so any notification raised on this connection
			// reaches ConnectionNotification.
			innerConnection.Notification += ConnectionNotification;
			innerConnection.Open();
			protocol = innerConnection.GetInternalConnection().Protocol;
		}

		public void RegisterEvents(string[] name, PgSqlAlerterAlertEventHandler alertCallBack, PgSqlAlerterErrorEventHandler errorCallBack)
		{
			// The first registration starts the reader thread.
			if (thread == null)
				Start();
			for (int i = 0; i < name.Length; ++i)
			{
				AlertsInfo alertsInfo = new AlertsInfo(name[i], alertCallBack, errorCallBack);
				// A pair with the same name and alert callback is skipped even if its error
				// callback differs. A new pair whose name is already listened to still sends
				// another LISTEN.
				if (!alertsHashTable.ContainsKey(alertsInfo))
				{
					alertsHashTable.Add(alertsInfo, null);
					Listen(alertsInfo.NameAlert);
				}
			}
		}

		public void UnregisterEvents(string[] name, PgSqlAlerterAlertEventHandler alertCallBack, PgSqlAlerterErrorEventHandler errorCallBack)
		{
			for (int i = 0; i < name.Length; ++i)
			{
				AlertsInfo alertsInfo = new AlertsInfo(name[i], alertCallBack, errorCallBack);
				if (alertsHashTable.ContainsKey(alertsInfo))
				{
					alertsHashTable.Remove(alertsInfo);
					StringComparison stringCulture = StringComparison.InvariantCulture;
					// Counts the remaining subscriptions for the same name, so other callbacks
					// keep receiving it. For example, with two callbacks on "orders", removing one
					// leaves a count of 1 and no UNLISTEN is sent.
					int count = 0;
					foreach (AlertsInfo alertsInfoKey in alertsHashTable.Keys)
						if (string.Compare(alertsInfoKey.NameAlert, alertsInfo.NameAlert, stringCulture) == 0)
							count += 1;
					if (count < 1)
						Unlisten(alertsInfo.NameAlert);
					alertsInfo = null;
				}
			}
			// When no subscriptions remain, the thread is stopped and the inner connection is
			// closed.
			if (alertsHashTable.Count == 0)
				Stop();
		}

		private static string QuoteName(string name)
		{
			// Doubles embedded quotes so the name can sit inside a double-quoted identifier. For
			// example, a"b becomes a""b.
			return name == null ? null : name.Replace("\"", "\"\"");
		}

		private void Listen(string name)
		{
			// Resetting the event makes WaitSignal block at WaitOne before it takes the monitor
			// again. The finally block sets the event even if the statement fails.
			allowLockEvent.Reset();
			protocol.Ping(innerConnection.ProtocolVersion == ProtocolVersion.Ver20);
			Monitor.Enter(protocol);
			try
			{
				using (PgSqlResult stmt = new PgSqlResult(protocol, string.Format("LISTEN \"{0}\"", QuoteName(name)), true, true))
				{
					protocol.Timeout = 0;
					stmt.Open();
				}
			}
			finally
			{
				Monitor.Exit(protocol);
				allowLockEvent.Set();
			}
		}

		private void Unlisten(string name)
		{
			allowLockEvent.Reset();
			protocol.Ping(innerConnection.ProtocolVersion == ProtocolVersion.Ver20);
			Monitor.Enter(protocol);
			try
			{
				using (PgSqlResult stmt = new PgSqlResult(protocol, string.Format("UNLISTEN \"{0}\"", QuoteName(name)), true, true))
				{
					protocol.Timeout = 0;
					stmt.Open();
				}
			}
			finally
			{
				Monitor.Exit(protocol);
				allowLockEvent.Set();
			}
		}

		private void Start()
		{
			terminated = false;
			thread = new Thread(WaitSignal);
			thread.Name = "Devart_PgSqlAlerter_Notification";
			thread.IsBackground = true;
			thread.Start();
		}

		internal void Stop()
		{
			// The flag is set first so the reader loop ends its current pass.
			terminated = true;
			protocol.Ping(innerConnection.ProtocolVersion == ProtocolVersion.Ver20);
			Monitor.Enter(protocol);
			try
			{
				if (thread != null)
				{
					try
					{
						// Where Abort throws PlatformNotSupportedException, the thread is not
						// aborted and the loop relies on the terminated flag.
						thread.Abort();
					}
					catch (PlatformNotSupportedException)
					{
						//needed for mono support
					}
					thread = null;
				}
				innerConnection.Close();
			}
			finally
			{
				Monitor.Exit(protocol);
			}
		}

		private void WaitSignal()
		{
			while (!terminated)
			{
				// Waits while Listen or Unlisten has the event reset.
				allowLockEvent.WaitOne();
				Monitor.Enter(protocol);
				try
				{
					bool res = protocol.ProcessMessageQueue(true, true);
				}
				catch (Exception e)
				{
					PgSqlAlerterErrorEventArgs eventArg = new PgSqlAlerterErrorEventArgs(e);
					// This local shadows the field. It becomes true if any error callback sets
					// Terminated on the shared args object. Stop runs only if the handler is not
					// already stopping.
					bool terminated = false;
					foreach (AlertsInfo alertsInfo in alertsHashTable.Keys)
					{
						alertsInfo.ErrorCallBack(innerConnection, eventArg);
						terminated = terminated || eventArg.Terminated;
					}
					if (terminated && !this.terminated)
						Stop();
				}
				finally
				{
					Monitor.Exit(protocol);
				}
			}
		}

		private void ConnectionNotification(object sender, PgSqlNotificationEventArgs e)
		{
			// One args object is shared by all the callbacks that match.
			PgSqlAlerterAlertEventArgs eventArg = new PgSqlAlerterAlertEventArgs(e.Condition, e.AdditionalMessage, e.ProcessId);
			foreach (AlertsInfo alertsInfo in alertsHashTable.Keys)
			{
				StringComparison stringCulture = StringComparison.InvariantCulture;
				// Routing uses an exact, case-sensitive invariant-culture match of the channel
				// name.
				if (string.Compare(alertsInfo.NameAlert, e.Condition, stringCulture) == 0)
					alertsInfo.AlertCallBack(sender, eventArg);
			}
		}
	}
	#endregion

	#region AlertsInfo
	/// <summary>
	/// One subscription: a channel name plus the callbacks for alerts and errors. Equality and
	/// hashing ignore the error callback.
	/// </summary>
	internal class AlertsInfo
	{
		private string nameAlert;
		private PgSqlAlerterAlertEventHandler alertCallBack;
		private PgSqlAlerterErrorEventHandler errorCallBack;

		public AlertsInfo(string nameAlert, PgSqlAlerterAlertEventHandler alertCallBack, PgSqlAlerterErrorEventHandler errorCallBack)
		{
			this.nameAlert = nameAlert;
			this.alertCallBack = alertCallBack;
			this.errorCallBack = errorCallBack;
		}

		public string NameAlert
		{
			get { return nameAlert; }
		}

		public PgSqlAlerterAlertEventHandler AlertCallBack
		{
			get { return alertCallBack; }
		}

		public PgSqlAlerterErrorEventHandler ErrorCallBack
		{
			get { return errorCallBack; }
		}

		/// <summary>
		/// When both the name and the alert callback are present, the hash XORs their hashes. On
		/// Mono only the name hash is used, which stays consistent with Equals.
		/// </summary>
		public override int GetHashCode()
		{
			if (NameAlert == null && AlertCallBack == null && ErrorCallBack == null)
				return 0;
			else if (NameAlert == null)
				return AlertCallBack.GetHashCode();
			else if (AlertCallBack == null)
				return NameAlert.GetHashCode();
			else
			{
				int hashCode = NameAlert.GetHashCode();
				if (!Devart.Common.Utils.MonoDetected)
				{
					// There is the mono bug about GetHashCode. AlertCallBack.GetHashCode() returns the same
					// value for different objects.
					hashCode = hashCode ^ AlertCallBack.GetHashCode();
				}
				return hashCode;
			}
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			AlertsInfo instance = obj as AlertsInfo;
			if (instance == null)
				return false;
			else
				return Equals(instance);
		}

		/// <summary>
		/// Nulls must match on both sides. A null name compares callbacks only, and a null callback
		/// compares names only.
		/// </summary>
		private bool Equals(AlertsInfo obj)
		{
			if ((NameAlert == null && obj.NameAlert != null) || (NameAlert != null && obj.NameAlert == null))
				return false;
			if ((AlertCallBack == null && obj.AlertCallBack != null) || (AlertCallBack != null && obj.AlertCallBack == null))
				return false;
			if (NameAlert == null && obj.NameAlert == null)
				return AlertCallBack.Equals(obj.AlertCallBack);
			StringComparison stringCulture = StringComparison.InvariantCulture;
			if (AlertCallBack == null && obj.AlertCallBack == null)
				return string.Compare(NameAlert, obj.NameAlert, stringCulture) == 0;
			return string.Compare(NameAlert, obj.NameAlert, stringCulture) == 0 && AlertCallBack.Equals(obj.AlertCallBack);
		}
	}
	#endregion
}
