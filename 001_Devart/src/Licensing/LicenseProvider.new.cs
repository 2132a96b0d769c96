/*
 * Keeps sessions with a remote transform service alive and runs timer-driven license expiry checks
 * inside the license provider. ServerSession keeps a static dictionary of sessions keyed by
 * string. Each session owns a WCF channel and sends heartbeat requests carrying its client id, a
 * fresh 8-byte random nonce, its session GUID and its stored payload. It records a success time
 * only when a validated reply echoes that nonce and GUID; once no verified reply has come within
 * refreshSeconds, it reports a timeout to the host and tears itself down. HeartbeatMonitor,
 * ExpiryWatcher and ReminderTask are timer callbacks that share a CounterState; when its threshold
 * is met they report expiry, may show a message and disable the main window, and may end the
 * process.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;
using System.Diagnostics;
using System.ServiceModel;
using System.IO.Compression;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters;

namespace Licensing
{
	internal partial class MachineLicenseProvider : LicenseProvider
    {
#pragma warning disable 0169
#pragma warning disable 0649
        internal partial class ServerSession
        {
			static ServerSession()
            {
                // Runs before any static member is used, so every static helper below can lock on
                // and read the shared registry.
                Sessions = new Dictionary<string, ServerSession>();
            }
            /// <summary>
            /// Only stops the refresh timer: the session stays registered and its channel stays
            /// open. An unknown key is ignored.
            /// </summary>
            internal static void StopSession(string key)
            {
                lock (Sessions)
                {
                    if (Sessions.ContainsKey(key))
                    {
                        Sessions[key].StopRefreshTimer();
                    }
                }
            }
            internal static int GetSessionCount()
            {
                return Sessions.Count;
            }
            /// <summary>
            /// Closes each session's channel and then empties the registry, all under the same lock
            /// VerifyAllSessions takes, so no heartbeat can run on a session halfway through
            /// teardown. Refresh timers are not stopped here.
            /// </summary>
            internal static void CloseAllSessions()
            {
                lock (Sessions)
                {
                    foreach (KeyValuePair<string, ServerSession> v in Sessions)
                    {
                        v.Value.CloseChannel();
                    }
                    Sessions.Clear();
                }
            }
            /// <summary>
            /// The channel is closed before the entry is removed, so dropping a session does not
            /// leave its channel open. An unknown key is a no-op.
            /// </summary>
            internal static void RemoveSession(string key)
            {
                lock (Sessions)
                {
                    if (Sessions.ContainsKey(key))
                    {
                        Sessions[key].CloseChannel();
                        Sessions.Remove(key);
                    }
                }
            }
            /// <summary>
            /// Unlike CloseAllSessions, this drops the entries without closing their channels.
            /// </summary>
            internal static void ClearSessions()
            {
                lock (Sessions)
                {
                    Sessions.Clear();
                }
            }
            /// <summary>
            /// Dictionary.Add throws ArgumentException if the key is already registered.
            /// </summary>
            internal static void AddSession(string key, ServerSession session)
            {
                Sessions.Add(key, session);
            }
            /// <summary>
            /// SessionId is a fresh GUID string and is separate from the guid argument, which is
            /// what goes on the wire. lastVerified starts at construction time, so the timeout
            /// window in SendHeartbeat counts from creation.
            /// </summary>
            public ServerSession(UInt64 id, Byte[] data, System.Guid guid, int seconds, string name, int limit, MachineLicenseProvider.LicenseData license, IPayloadTransformService proxy, System.ServiceModel.ChannelFactory<IPayloadTransformService> factory)
            {
                SessionId = System.Guid.NewGuid().ToString();
                clientId = id;
                n0IDeadto = data;
                sessionGuid = guid;
                refreshSeconds = seconds;
                channelName = name;
                graceLimit = limit;
                aeUCMOfer = license;
                channel = proxy;
                lastVerified = System.DateTime.Now;
                channelFactory = factory;
            }
            /// <summary>
            /// Stops the timer before disposing it and then nulls the field, so repeated calls are
            /// no-ops. Any exception is swallowed.
            /// </summary>
            public void StopRefreshTimer()
            {
                if (this.RefreshTimer != null)
                {
                    try
                    {
                        this.RefreshTimer.Change(Timeout.Infinite, Timeout.Infinite);
                        this.RefreshTimer.Dispose();
                        this.RefreshTimer = null;
                    }
                    catch
                    { }
                }
            }
            /// <summary>
            /// A healthy channel is closed gracefully and a faulted one is aborted, because Close
            /// on a faulted WCF channel throws. If Close still throws, the inner catch aborts
            /// instead. The finally block always clears the field, so the next SendHeartbeat
            /// reopens a channel.
            /// </summary>
            internal void CloseChannel()
            {
                System.ServiceModel.Channels.IChannel reh = null;
                try
                {
                    try
                    {
                        if (this.channel != null)
                        {
                            reh = ((System.ServiceModel.Channels.IChannel)(this.channel));
                            if (reh.State != System.ServiceModel.CommunicationState.Faulted)
                            {
                                reh.Close();
                            }
                            else
                            {
                                reh.Abort();
                            }
                        }
                    }
                    catch
                    {
                        if (reh != null)
                        {
                            reh.Abort();
                        }
                    }
                }
                catch
                {
                }
                finally
                {
                    try
                    {
                        this.channel = null;
                    }
                    catch
                    {
                    }
                }
            }
            /// <summary>
            /// isConnecting makes SendHeartbeat return early while a channel is being built. If the
            /// existing factory cannot create a channel, a new factory is built from Binding and
            /// ServiceUrl, with ClientCredential applied when set, and it replaces channelFactory.
            /// If that also fails, channel stays null. Every exception is caught, so isConnecting
            /// is always reset.
            /// </summary>
            internal void OpenChannel()
            {
				isConnecting = true;
                try
                {
                    channel = channelFactory.CreateChannel();
                }
                catch
                {
                    try
                    {
                        System.ServiceModel.ChannelFactory<IPayloadTransformService> c = new System.ServiceModel.ChannelFactory<IPayloadTransformService>(Binding, new System.ServiceModel.EndpointAddress(new System.Uri(ServiceUrl), new System.ServiceModel.Channels.AddressHeader[0]));
						if (ClientCredential != null)
						{
							c.Credentials.Windows.ClientCredential = ClientCredential;
						}
                        channelFactory = c;
                        channel = channelFactory.CreateChannel();
                    }
                    catch { }
				}
				isConnecting = false;
			}
            /// <summary>
            /// Heartbeats run while the registry lock is held, so they never overlap
            /// CloseAllSessions, RemoveSession or StopSession. The forced value is passed through
            /// unchanged.
            /// </summary>
            internal static void VerifyAllSessions(object forced)
            {
                lock (Sessions)
                {
                    foreach (KeyValuePair<string, ServerSession> v in Sessions)
                    {
                        v.Value.SendHeartbeat(forced);
                    }
                }
            }
            internal static void VerifySession(object forced, string key)
            {
                lock (Sessions)
                {
                    if (Sessions.ContainsKey(key))
                    {
                        Sessions[key].SendHeartbeat(forced);
                    }
                }
            }

            /// <summary>
            /// Sends one heartbeat and then checks whether the session has gone too long without a
            /// verified reply. The timeout check at the end runs even when no channel could be
            /// opened or the call failed.
            /// </summary>
            internal void SendHeartbeat(object forced)
            {
                if (isConnecting)
                {
                    return;
                }
                if (channel == null)
                {
                    OpenChannel();
                }
                if (channel != null)
                {
                    try
                    {
                        // Request layout: byte 0 is the mode, bytes 1-8 the client id, 9-16 a new
                        // random nonce, 17-32 the session GUID, and 33 onward the stored payload.
                        // For example, a 10-byte payload gives a 43-byte request.
                        byte[] ba = BitConverter.GetBytes(clientId);
                        Byte[] sol = new Byte[8];
                        using (RandomNumberGenerator r = RandomNumberGenerator.Create())
                        {
                            r.GetBytes(sol);
                        }
                        Byte[] data = new Byte[33 + n0IDeadto.Length];
                        // Mode 2 is sent only when forced is a boxed bool equal to true. Any other
                        // value, including null, gives mode 1.
                        if (forced is bool && (System.Boolean)forced == true)
                        {
                            data[0] = 2;
                        }
                        else
                        {
                            data[0] = 1;
                        }
                        Array.Copy(ba, 0, data, 1, 8);
                        Array.Copy(sol, 0, data, 9, 8);
                        Array.Copy(sessionGuid.ToByteArray(), 0, data, 17, 16);
                        Array.Copy(n0IDeadto, 0, data, 33, n0IDeadto.Length);
                        byte[] answer = channel.Transform(data);
                        // A null reply or one shorter than 8 bytes is ignored and lastVerified
                        // stays unchanged.
                        if (answer != null && answer.Length >= 8)
                        {
                            Byte[] qna = answer;
							if (MachineLicenseProvider.LicenseData.ValidateLicense(qna))
							{
                                MemoryStream ms = new MemoryStream(qna);
                                BinaryReader br = new BinaryReader(ms);
								ms.Position = 0;
								// The reply is read as an Int32 length prefix, that many bytes,
								// and then the rest as response data. For example, a 100-byte
								// reply with prefix 40 reads 40 bytes, leaving 100 - 4 - 40 = 56
								// bytes of response data.
								byte[] fkk = br.ReadBytes(br.ReadInt32());
								Byte[] responsedata = br.ReadBytes((Int32)(ms.Length - 4 - fkk.Length));
								br.Close();
                                // The response data must begin with this request's 8-byte nonce
                                // followed by the 16-byte session GUID. A reply to an earlier
                                // request has a different nonce, so it does not refresh
                                // lastVerified.
                                if (MachineLicenseProvider.BytesMatchAt(sol, responsedata, 0, 0, 8) && MachineLicenseProvider.BytesMatchAt(sessionGuid.ToByteArray(), responsedata, 0, 8, 16))
								{
                                    lastVerified = System.DateTime.Now;
								}
							}
                        }
                    }
                    catch
                    {
                        try
                        {
                            // On any failure during the exchange, the channel is closed and a new
                            // one opened, so the next heartbeat starts clean. lastVerified is not
                            // updated on this path.
                            CloseChannel();
                        }
                        catch
                        { }
                        try
                        {
                            OpenChannel();
                        }
                        catch
                        { }
                    }
                }
                // For example, with refreshSeconds 300 and the last verified reply 301 seconds
                // ago, the session times out. Failed or skipped heartbeats still let the elapsed
                // time grow.
                if ((System.DateTime.Now - lastVerified).TotalSeconds > refreshSeconds)
                {
                    // When RYbKGsNPZN is true, the timeout id is stored on T7GKbeJ3G0. Otherwise
                    // it goes to XT0RGlft93 or VTJROkNKLB depending on whether OqyR4f1yiY reports
                    // HDD or ExternalAssembly; any other source gets neither call.
                    if (AppHost.LicenseHost.Current2().RYbKGsNPZN == true)
                    {
                        AppHost.LicenseHost.Current2().T7GKbeJ3G0 = ActivationTypes.LicenseMessageId.SessionTimeout;
                    }
                    else
                    {
                        if (AppHost.LicenseHost.Current2().OqyR4f1yiY() == Sources.LicenseSource.HDD)
                        {
                            AppHost.LicenseHost.Current2().XT0RGlft93(ActivationTypes.LicenseMessageId.SessionTimeout);
                        }
                        if (AppHost.LicenseHost.Current2().OqyR4f1yiY() == Sources.LicenseSource.ExternalAssembly)
                        {
                            AppHost.LicenseHost.Current2().VTJROkNKLB(ActivationTypes.LicenseMessageId.SessionTimeout);
                        }
                    }
                    // The timer is stopped first so no further heartbeat fires. Then the host is
                    // given this SessionId through Qy5KUNSL2t, xZOKJb8Yc7 is called, and the
                    // stored license data is passed to YmbGJMwKc.
                    StopRefreshTimer();
                    AppHost.LicenseHost.Qy5KUNSL2t(this.SessionId);
					AppHost.LicenseHost.xZOKJb8Yc7();
					MachineLicenseProvider.YmbGJMwKc(aeUCMOfer);
                }
            }
        }
        /// <summary>
        /// Shared by the monitor classes. AttemptCount is raised at most once per monitor instance
        /// and compared with MaxAttempts when CheckHardware is set.
        /// </summary>
        private class CounterState
        {
            internal Int32 MaxAttempts;
            internal Int32 AttemptCount;
        }
		/// <summary>
		/// One-shot timer callback that enforces expiry. Timer and Counter are assigned from
		/// outside after construction.
		/// </summary>
		private class HeartbeatMonitor
		{
			internal static HeartbeatMonitor Instance2;
			internal Timer Timer;
            internal CounterState Counter;
			private Boolean counted = false;
			private MachineLicenseProvider.LicenseData settings;
			private System.Reflection.Assembly assembly;
			public HeartbeatMonitor(MachineLicenseProvider.LicenseData licenseSettings, System.Reflection.Assembly sourceAssembly)
			{
				assembly = sourceAssembly;
				settings = licenseSettings;
			}
			public void Release()
			{
				if (Timer != null)
				{
					Timer.Dispose();
				}
				Instance2 = null;
			}
			/// <summary>
			/// The timer is disposed first, so the callback acts like a one-shot. The counted flag
			/// keeps this instance from raising the shared count more than once.
			/// </summary>
			internal void OnTimerElapsed(object timerState)
			{
				try
				{
					Timer.Dispose();
				}
				catch
				{ }
				if (!counted)
				{
					Counter.AttemptCount++;
					counted = true;
				}
				try
				{
					// With CheckHardware, action waits until AttemptCount reaches MaxAttempts; for
					// example, MaxAttempts 3 needs the third increment. Without it, any count
					// above zero triggers.
					if ((settings.CheckHardware == true && Counter.MaxAttempts <= Counter.AttemptCount)
						|| (settings.CheckHardware == false && Counter.AttemptCount > 0))
					{
						if (settings != null && settings.ShowHelp == true)
						{
							AppHost.LicenseHost.Current2().ikaRHh650P(ActivationTypes.LicenseMessageId.ExpiredWithHelp);
						}
						else
						{
							AppHost.LicenseHost.Current2().ikaRHh650P(ActivationTypes.LicenseMessageId.Expired);
						}
						if (AppHost.LicenseHost.Current2().OqyR4f1yiY() == Sources.LicenseSource.HDD)
						{
							AppHost.LicenseHost.Current2().XT0RGlft93(AppHost.LicenseHost.Current2().h7ERt5kcco());
						}
						if (AppHost.LicenseHost.Current2().OqyR4f1yiY() == Sources.LicenseSource.ExternalAssembly)
						{
							AppHost.LicenseHost.Current2().VTJROkNKLB(AppHost.LicenseHost.Current2().h7ERt5kcco());
						}
						// Under CheckClock, MessageNetworkError is shown. With CheckBios as well,
						// the main window is disabled first. If IsDriveScanned is also set, a
						// StartupTimer is started that ends the process after SelectedIndex
						// milliseconds even while the message is still showing.
						if (settings.CheckClock == true)
						{
							if (settings.CheckBios == true)
							{
								if (MachineLicenseProvider.IsDriveScanned == true)
								{
									MachineLicenseProvider.StartupTimer.PendingTimer = new Timer(new TimerCallback(new MachineLicenseProvider.StartupTimer().OnReminderElapsed), null, MachineLicenseProvider.SelectedIndex, 30000);
								}
								try
								{
									MachineLicenseProvider.EnableWindow(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle, false);
								}
								catch
								{ }
							}
							string message = settings.MessageNetworkError;
							MachineLicenseProvider.ShowMessage(message);
						}
						// EZHKe06OFg is called on every expiry path. The process is ended with
						// exit code 1 only under CheckBios.
						AppHost.LicenseHost.EZHKe06OFg();
						if (settings.CheckBios == true)
						{
							try
							{
								MachineLicenseProvider.TerminateProcess(MachineLicenseProvider.GetCurrentProcess(), 1);
							}
							catch
							{ }
						}
					}
				}
				catch
				{ }
			}
		}
		/// <summary>
		/// Fallback terminator armed by the monitors. Its callback disposes the shared PendingTimer
		/// so it runs once, calls EZHKe06OFg, and then ends the process with exit code 1.
		/// </summary>
		private class StartupTimer
		{
			internal static Timer PendingTimer;
			internal void OnReminderElapsed(object timerState)
			{
                PendingTimer.Dispose();
				AppHost.LicenseHost.EZHKe06OFg();
				try
				{
					MachineLicenseProvider.TerminateProcess(MachineLicenseProvider.GetCurrentProcess(), 1);
				}
				catch
				{ }
			}
		}
        /// <summary>
        /// Timer-driven check of the license date against NextCheckTime. It holds the cipher state
        /// that it persists through Install.
        /// </summary>
        private class ExpiryWatcher
        {
            internal static ExpiryWatcher Instance2 = null;
			internal Timer Timer;
			internal CounterState Counter;
			private bool countedAttempt = false;
			private MachineLicenseProvider.LicenseData settings;
			private MachineLicenseProvider.PayloadCipher state;
			private Type checkedType;
			private Byte[] keyData = new Byte[0];
			private Byte[] signatureData = new Byte[0];
            public ExpiryWatcher(MachineLicenseProvider.LicenseData licenseSettings, MachineLicenseProvider.PayloadCipher licenseState, Type type, Byte[] key, Byte[] signature)
            {
                settings = licenseSettings;
                state = licenseState;
                checkedType = type;
                keyData = key;
                signatureData = signature;
            }
            public void ReleaseTimer()
            {
                if (Timer != null)
                {
                    Timer.Dispose();
                }
                Instance2 = null;
            }
            /// <summary>
            /// Runs under SyncRoot so it does not interleave with other code that locks SyncRoot
            /// around the same license state.
            /// </summary>
            internal void OnDateTimerElapsed(object timerState)
            {
                string message;
                lock (MachineLicenseProvider.SyncRoot)
                {
                    // IssuedDate only moves forward: it is set to now and persisted through
                    // Install when now is at or past it. Setting the clock back leaves it
                    // unchanged.
                    if (System.DateTime.Compare(System.DateTime.Now, state.IssuedDate) >= 0)
                    {
                        state.IssuedDate = System.DateTime.Now;
                        MachineLicenseProvider.Install(ref state, checkedType, true, null);
                    }
                    // For example, with NextCheckTime at noon and IssuedDate at 12:05, the license
                    // counts as expired.
                    if (state.IssuedDate >= settings.NextCheckTime)
                    {
                        if (countedAttempt == false)
                        {
                            Counter.AttemptCount++;
                            countedAttempt = true;
                        }
                        if ((settings.CheckHardware == true && Counter.MaxAttempts <= Counter.AttemptCount)
                            || (settings.CheckHardware == false && Counter.AttemptCount > 0))
                        {
                            try
                            {
                                if (settings != null && settings.ShowHelp == true)
                                {
                                    AppHost.LicenseHost.Current2().ikaRHh650P(ActivationTypes.LicenseMessageId.ExpiredWithHelp);
                                }
                                else
                                {
                                    AppHost.LicenseHost.Current2().ikaRHh650P(ActivationTypes.LicenseMessageId.Expired);
                                }
                                if (AppHost.LicenseHost.Current2().OqyR4f1yiY() == Sources.LicenseSource.HDD)
                                {
                                    AppHost.LicenseHost.Current2().XT0RGlft93(AppHost.LicenseHost.Current2().h7ERt5kcco());
                                }
                                if (AppHost.LicenseHost.Current2().OqyR4f1yiY() == Sources.LicenseSource.ExternalAssembly)
                                {
                                    AppHost.LicenseHost.Current2().VTJROkNKLB(AppHost.LicenseHost.Current2().h7ERt5kcco());
                                }
                                // The timer is disposed only once the threshold is met. Before
                                // that, the watcher keeps firing without raising the count again.
                                this.Timer.Dispose();
                                // Under CheckOs, MessageExpired is shown with SettingKey19
                                // replaced by NextCheckTime and SettingKey20 by the current time.
                                if (settings.CheckOs == true)
                                {
                                    message = settings.MessageExpired;
                                    message = message.Replace(MachineLicenseProvider.LicenseStrings.SettingKey19, settings.NextCheckTime.ToString());
                                    message = message.Replace(MachineLicenseProvider.LicenseStrings.SettingKey20, System.DateTime.Now.ToString());
                                    if (settings.CheckBios == true)
                                    {
                                        if (IsDriveScanned == true)
                                        {
                                            MachineLicenseProvider.StartupTimer.PendingTimer = new Timer(new TimerCallback(new MachineLicenseProvider.StartupTimer().OnReminderElapsed), null, MachineLicenseProvider.SelectedIndex, 30000);
                                        }
                                        try
                                        {
                                            MachineLicenseProvider.EnableWindow(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle, false);
                                        }
                                        catch
                                        { }
                                    }
                                    MachineLicenseProvider.ShowMessage(message);
                                }
                                AppHost.LicenseHost.EZHKe06OFg();
                                // Under CheckBios the method returns after trying to end the
                                // process. Without CheckBios the process keeps running after
                                // EZHKe06OFg.
                                if (settings.CheckBios == true)
                                {
                                    try
                                    {
                                        MachineLicenseProvider.TerminateProcess(MachineLicenseProvider.GetCurrentProcess(), 1);
                                    }
                                    catch
                                    { }
                                    return;
                                }
                            }
                            catch { }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Timer-driven check of the days counted in VersionNumber against MaxDaysOffline, using
        /// StartDate as the point of the last count.
        /// </summary>
        private class ReminderTask
        {
            internal static ReminderTask Instance2;
            internal Timer Timer;
            private MachineLicenseProvider.LicenseData settings;
			private MachineLicenseProvider.PayloadCipher state;
			internal CounterState Counter;
			private bool counted = false;
			private Type checkedType;
			private Byte[] keyData = new Byte[0];
			private Byte[] signatureData = new Byte[0];
            public ReminderTask(MachineLicenseProvider.LicenseData licenseSettings, MachineLicenseProvider.PayloadCipher licenseState, Type type, Byte[] key, Byte[] signature)
            {
                settings = licenseSettings;
                state = licenseState;
                checkedType = type;
                keyData = key;
                signatureData = signature;
            }
            public void ReleaseInstance()
            {
                if (Timer != null)
                {
                    Timer.Dispose();
                }
                Instance2 = null;
            }
            internal void OnUsageTimerElapsed(object timerState)
            {
                int bipkd;
                lock (MachineLicenseProvider.SyncRoot)
                {
                    bipkd = state.VersionNumber;
                    // The test is true whenever at least one whole day lies between now and
                    // StartDate in either direction, because Math.Abs is applied to the day
                    // difference.
                    if (bipkd != (state.VersionNumber + System.Math.Abs(System.DateTime.Now.Subtract(state.StartDate).Days)))
                    {
                        DateTime qpko = System.DateTime.Now;
                        // Days are added only when now is later than StartDate. A clock set back
                        // resets StartDate without adding days. For example, VersionNumber 4 with
                        // StartDate 2.5 days ago becomes 6. StartDate then moves to now, and the
                        // new count is reported through sYDRpEFaCv and persisted through Install.
                        if (qpko.CompareTo(state.StartDate) > 0)
                        {
                            state.VersionNumber = (state.VersionNumber + System.Math.Abs(System.DateTime.Now.Subtract(state.StartDate).Days));
                        }
                        DateTime sesmo = System.DateTime.Now;
                        state.StartDate = sesmo;
                        AppHost.LicenseHost.Current2().sYDRpEFaCv(state.VersionNumber);
                        MachineLicenseProvider.Install(ref state, checkedType, true, null);
                    }
                    // The limit is exceeded only strictly: with MaxDaysOffline 30, a count of 30
                    // passes and 31 triggers.
                    if (state.VersionNumber > settings.MaxDaysOffline)
                    {
                        if (counted == false)
                        {
                            Counter.AttemptCount++;
                            counted = true;
                        }
                        if ((settings.CheckHardware == true && Counter.MaxAttempts <= Counter.AttemptCount)
                            || (settings.CheckHardware == false && Counter.AttemptCount > 0))
                        {
                            try
                            {
                                if (settings != null && settings.ShowHelp == true)
                                {
                                    AppHost.LicenseHost.Current2().ikaRHh650P(ActivationTypes.LicenseMessageId.ExpiredWithHelp);
                                }
                                else
                                {
                                    AppHost.LicenseHost.Current2().ikaRHh650P(ActivationTypes.LicenseMessageId.Expired);
                                }
                                if (AppHost.LicenseHost.Current2().OqyR4f1yiY() == Sources.LicenseSource.HDD)
                                {
                                    AppHost.LicenseHost.Current2().XT0RGlft93(AppHost.LicenseHost.Current2().h7ERt5kcco());
                                }
                                if (AppHost.LicenseHost.Current2().OqyR4f1yiY() == Sources.LicenseSource.ExternalAssembly)
                                {
                                    AppHost.LicenseHost.Current2().VTJROkNKLB(AppHost.LicenseHost.Current2().h7ERt5kcco());
                                }
                                this.Timer.Dispose();
                                if (settings.CheckMemory == true)
                                {
                                    // The remaining days are clamped at zero. For example, 30 - 31
                                    // = -1 becomes 0 before it replaces SettingKey16, while
                                    // SettingKey15 gets the days used and SettingKey18 the limit.
                                    int fxpoi = settings.MaxDaysOffline - state.VersionNumber;
                                    if (fxpoi < 0)
                                    {
                                        fxpoi = 0;
                                    }
                                    string rqfqx = settings.MessageTrial;
                                    rqfqx = rqfqx.Replace(MachineLicenseProvider.LicenseStrings.SettingKey15, state.VersionNumber.ToString());
                                    rqfqx = rqfqx.Replace(MachineLicenseProvider.LicenseStrings.SettingKey18, settings.MaxDaysOffline.ToString());
                                    rqfqx = rqfqx.Replace(MachineLicenseProvider.LicenseStrings.SettingKey16, fxpoi.ToString());
                                    if (settings.CheckBios == true)
                                    {
                                        if (IsDriveScanned == true)
                                        {
                                            MachineLicenseProvider.StartupTimer.PendingTimer = new Timer(new TimerCallback(new MachineLicenseProvider.StartupTimer().OnReminderElapsed), null, MachineLicenseProvider.SelectedIndex, 30000);
                                        }
                                        try
                                        {
                                            MachineLicenseProvider.EnableWindow(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle, false);
                                        }
                                        catch
                                        { }
                                    }
                                    MachineLicenseProvider.ShowMessage(rqfqx);
                                }
                                AppHost.LicenseHost.EZHKe06OFg();
                                // As in ExpiryWatcher, the process is ended only under CheckBios.
                                // Otherwise the method continues after EZHKe06OFg.
                                if (settings.CheckBios == true)
                                {
                                    try
                                    {
                                        MachineLicenseProvider.TerminateProcess(MachineLicenseProvider.GetCurrentProcess(), 1);
                                    }
                                    catch
                                    { }
                                    return;
                                }
                            }
                            catch { }
                        }
                    }
                }
            }
        }
        private partial class PollingMonitor
        {
            /// <summary>
            /// Static slot for the current instance. Release clears it along with disposing the
            /// timer.
            /// </summary>
            internal static PollingMonitor Instance2 = null;
            internal Timer ExpiryTimer;
			private MachineLicenseProvider.LicenseData settings;
			private MachineLicenseProvider.PayloadCipher state;
			internal CounterState Counter;
			private bool counted = false;
			private Type checkedType;
			private byte[] keyData = new Byte[0];
			private Byte[] signatureData = new Byte[0];
			/// <summary>
			/// Disposes ExpiryTimer when it is set and clears the static instance, so a new monitor
			/// can be created in its place.
			/// </summary>
			public void Release()
			{
				if (ExpiryTimer != null)
				{
					ExpiryTimer.Dispose();
				}
				Instance2 = null;
			}
			/// <summary>
			/// Only stores its arguments. ExpiryTimer and Counter are assigned from outside after
			/// construction.
			/// </summary>
			public PollingMonitor(MachineLicenseProvider.LicenseData licenseSettings, MachineLicenseProvider.PayloadCipher licenseState, Type type, Byte[] key, Byte[] signature)
			{
				settings = licenseSettings;
				state = licenseState;
				checkedType = type;
				keyData = key;
				signatureData = signature;
			}
		}
#pragma warning restore 0169
#pragma warning restore 0649
	}
}
