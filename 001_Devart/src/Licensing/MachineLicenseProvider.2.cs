/*
 * Finds, stores and activates a license tied to this machine. Activation builds a request from a
 * fresh random 8-byte nonce and a machine key string, then sends it either through a key-cipher
 * exchange or a net.tcp service. The reply is checked for a denial byte, verified, and must echo
 * the nonce before a heartbeat session with its own timer is started; failures go to shared
 * handlers that can show a message, notify the host and end the process. LoadLicense collects
 * stored records from registry hives, files beside the assembly, the personal folder, removable
 * drives and common application data, keeping the highest UniqueId, and recomposes and reinstalls
 * keys when no usable record is found. CheckKeyMatch compares a product code group by group
 * against composed keys and counts mismatches.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Licensing
{
	internal partial class MachineLicenseProvider : LicenseProvider
	{
		/// <summary>
		/// Reads one bit per call from a xorshift128 generator whose four state words are
		/// randomStateA to randomStateD. formatVersion serves as a single-bit mask over the current
		/// 32-bit word in randomStateE. A mask of 1 means the word is used up, so a new word is
		/// made and bit 31 is tested. Otherwise the mask shifts right one place before the test.
		/// Each word therefore yields 32 bits, from high to low, and the result is true when the
		/// selected bit is 0.
		/// </summary>
		internal bool NextRandomBit()
		{
			if (this.formatVersion == 1U)
			{
				// xorshift128 step with shifts 11, 8 and 19: t = a ^ (a << 11), the state rotates
				// a←b←c←d, then d = d ^ (d >> 19) ^ t ^ (t >> 8). The new d is also copied to
				// randomStateE so the following 31 calls read bits from it.
				uint num = this.randomStateA ^ this.randomStateA << 11;
				this.randomStateA = this.randomStateB;
				this.randomStateB = this.randomStateC;
				this.randomStateC = this.randomStateD;
				this.randomStateE = (this.randomStateD = (this.randomStateD ^ this.randomStateD >> 19 ^ (num ^ num >> 8)));
				this.formatVersion = 2147483648U;
				return (this.randomStateE & this.formatVersion) == 0U;
			}
			return (this.randomStateE & (this.formatVersion >>= 1)) == 0U;
		}

		private void DoNothing()
		{
		}

		/// <summary>
		/// Timer callback. File times count in 100 ns ticks, so 10,000,000 ticks is one second. If
		/// the current time is within one second of LastCheckTime in either direction, the process
		/// is ended with exit code 1. Otherwise, and also just before that exit, the current time
		/// becomes the new reference.
		/// </summary>
		private static void CheckClockRollback(object sender, System.Timers.ElapsedEventArgs e)
		{
			if (Math.Abs(DateTime.Now.ToFileTimeUtc() - MachineLicenseProvider.LastCheckTime.ToFileTimeUtc()) < 10000000L)
			{
				MachineLicenseProvider.TerminateProcess(MachineLicenseProvider.GetCurrentProcess(), 1);
			}
			MachineLicenseProvider.LastCheckTime = DateTime.Now;
		}

		/// <summary>
		/// Compares count bytes without throwing. A range that runs past the end of either array
		/// gives false instead of an exception. For example, the activation code compares the
		/// 8-byte nonce at source offset 0 with target offset 1, so the target must be at least 9
		/// bytes long.
		/// </summary>
		private static bool BytesMatchAt(byte[] source, byte[] target, int sourceOffset, int targetOffset, int count)
		{
			if (sourceOffset + count > source.Length || targetOffset + count > target.Length)
			{
				return false;
			}
			for (int num = 0; num < count; num++)
			{
				if (source[sourceOffset + num] != target[targetOffset + num])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Failure path shared by both activation methods. The support message is shown only when
		/// CheckUser is set. The host is notified in every case. With CheckBios set, a reminder
		/// timer is armed when IsDriveScanned is true (first due after SelectedIndex ms, then every
		/// 30,000 ms), the main window is disabled before the message, and the process is ended
		/// with exit code 1 afterwards. Errors from disabling the window or ending the process are
		/// ignored, because a process may have no main window.
		/// </summary>
		private static void HandleLicenseError(LicenseData license)
		{
			if (license.CheckUser)
			{
				string message = license.MessageSupport;
				if (license.CheckBios)
				{
					if (MachineLicenseProvider.IsDriveScanned)
					{
						StartupTimer.PendingTimer = new System.Threading.Timer(new TimerCallback(new StartupTimer().OnReminderElapsed), null, MachineLicenseProvider.SelectedIndex, 30000);
					}
					try
					{
						MachineLicenseProvider.EnableWindow(Process.GetCurrentProcess().MainWindowHandle, false);
					}
					catch
					{
					}
				}
				ShowMessage(message);
			}
			AppHost.LicenseHost.NotifyLicenseFailure();
			if (license.CheckBios)
			{
				try
				{
					MachineLicenseProvider.TerminateProcess(MachineLicenseProvider.GetCurrentProcess(), 1);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Denial path. It follows the same steps as HandleLicenseError, but it is gated on
		/// CheckVersion instead of CheckUser and shows MessageSuccess. It is used when the reply
		/// says activation was refused rather than when the exchange failed.
		/// </summary>
		private static void HandleLicenseWarning(LicenseData license)
		{
			if (license.CheckVersion)
			{
				string message = license.MessageSuccess;
				if (license.CheckBios)
				{
					if (MachineLicenseProvider.IsDriveScanned)
					{
						StartupTimer.PendingTimer = new System.Threading.Timer(new TimerCallback(new StartupTimer().OnReminderElapsed), null, MachineLicenseProvider.SelectedIndex, 30000);
					}
					try
					{
						MachineLicenseProvider.EnableWindow(Process.GetCurrentProcess().MainWindowHandle, false);
					}
					catch
					{
					}
				}
				ShowMessage(message);
			}
			AppHost.LicenseHost.NotifyLicenseFailure();
			if (license.CheckBios)
			{
				try
				{
					MachineLicenseProvider.TerminateProcess(MachineLicenseProvider.GetCurrentProcess(), 1);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Activates through LicenseKeyCipher exchanges. The request layout is: byte 0 = 0; bytes
		/// 1–8 = nonce; byte 9 = machine-key byte length; bytes 10–13 = payload length in
		/// BitConverter byte order; then the key and the payload. For example, a 29-character key
		/// is 58 UTF-16 bytes, so a 100-byte payload gives 14 + 58 + 100 = 172 bytes. Any
		/// exception, including Convert.ToByte overflowing on a key longer than 127 characters, is
		/// reported as ActivationFailed. messageId is assigned only on failure.
		/// </summary>
		internal static bool TryValidateLicense(byte[] key, byte[] iv, byte[] payload, LicenseData keyLicense, LicenseData license, ref ActivationTypes.LicenseMessageId messageId, bool silent)
		{
			bool result;
			try
			{
				RandomNumberGenerator random = RandomNumberGenerator.Create();
				byte[] array = new byte[8];
				random.GetBytes(array);
				// The nonce is kept both as raw bytes, which the reply must echo, and as a number
				// passed to the session.
				ulong num = BitConverter.ToUInt64(array, 0);
				byte[] array2 = Encoding.Unicode.GetBytes(MachineLicenseProvider.ComposeTertiaryKey(true, true, true, true, true, true, true));
				// A non-empty default edition replaces the composed key unless it equals the value
				// from string 230.
				string text = MachineLicenseProvider.GetDefaultEdition();
				if (text != null && text.Length > 0 && text != cx.FeatureFlags.GetString(230))
				{
					array2 = Encoding.Unicode.GetBytes(text);
				}
				byte[] bytes = BitConverter.GetBytes(payload.Length);
				byte[] array3 = new byte[14 + array2.Length + payload.Length];
				array3[0] = 0;
				Array.Copy(array, 0, array3, 1, 8);
				array3[9] = Convert.ToByte(array2.Length);
				Array.Copy(bytes, 0, array3, 10, 4);
				Array.Copy(array2, 0, array3, 14, array2.Length);
				Array.Copy(payload, 0, array3, 14 + array2.Length, payload.Length);
				byte[] array4 = null;
				string text2 = keyLicense.Title;
				// A Title that holds string 284 past its first character is treated as a
				// ';'-separated list. Each trimmed entry is tried in order, and the first one that
				// gives a non-empty reply is kept for the session. If none replied and at least
				// one threw, the last exception is rethrown so the outer catch reports failure. If
				// every entry simply returned empty, control falls through to the empty-reply
				// branch.
				if (keyLicense.Title.IndexOf(cx.FeatureFlags.GetString(284)) > 0)
				{
					string[] array5 = keyLicense.Title.Split(new char[]
					{
						';'
					});
					Exception ex = null;
					foreach (string text3 in array5)
					{
						try
						{
							string text4 = text3.Trim();
							array4 = new LicenseKeyCipher(text4).Exchange(array3);
							if (array4 != null && array4.Length > 0)
							{
								text2 = text4;
								break;
							}
						}
						catch (Exception ex2)
						{
							ex = ex2;
						}
					}
					if ((array4 == null || array4.Length == 0) && ex != null)
					{
						throw ex;
					}
				}
				else
				{
					LicenseKeyCipher cipher = new LicenseKeyCipher(keyLicense.Title);
					array4 = cipher.Exchange(array3);
				}
				// A leading 1 in the reply means refused (ActivationDenied). An empty or null
				// reply means failed. Any other reply is an encrypted response.
				if (array4 != null && array4.Length > 0 && array4[0] == 1)
				{
					messageId = ActivationTypes.LicenseMessageId.ActivationDenied;
					if (!silent)
					{
						MachineLicenseProvider.HandleLicenseWarning(license);
					}
					result = false;
				}
				else if (array4 == null || array4.Length == 0)
				{
					messageId = ActivationTypes.LicenseMessageId.ActivationFailed;
					if (!silent)
					{
						MachineLicenseProvider.HandleLicenseError(license);
					}
					result = false;
				}
				else
				{
					byte[] array6 = new byte[0];
					// The reply is decrypted in CBC mode with the caller's key and IV. A wrong key
					// or bad padding throws at FlushFinalBlock, and the catch turns that into
					// ActivationFailed.
					SymmetricAlgorithm symmetricAlgorithm = cx.FeatureFlags.CreateAlgorithm();
					symmetricAlgorithm.Mode = CipherMode.CBC;
					ICryptoTransform transform = symmetricAlgorithm.CreateDecryptor(key, iv);
					MemoryStream memoryStream = new MemoryStream();
					CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
					cryptoStream.Write(array4, 0, array4.Length);
					cryptoStream.FlushFinalBlock();
					array6 = memoryStream.ToArray();
					memoryStream.Close();
					cryptoStream.Close();
					// The decrypted layout is an Int32 length L, then L bytes, then the body,
					// which takes the remaining total − 4 − L bytes. The signature check runs on
					// the whole decrypted buffer before any of it is parsed.
					if (license.VerifySignature(array6))
					{
						MemoryStream memoryStream2 = new MemoryStream(array6);
						BinaryReader binaryReader = new BinaryReader(memoryStream2);
						memoryStream2.Position = 0L;
						byte[] array7 = binaryReader.ReadBytes(binaryReader.ReadInt32());
						byte[] array8 = binaryReader.ReadBytes((int)(memoryStream2.Length - 4L - (long)array7.Length));
						binaryReader.Close();
						// Body byte 0 must be 0 for a grant. A non-zero status is treated as a
						// denial.
						if (array8.Length > 0 && array8[0] == 0)
						{
							// The body must echo the request nonce in bytes 1–8, so a reply to a
							// different request is rejected.
							if (MachineLicenseProvider.BytesMatchAt(array, array8, 0, 1, 8))
							{
								// Body bytes 9–24 hold the activation Guid, 25–28 an integer
								// passed to the session, and 29–32 the heartbeat interval in
								// seconds. A body shorter than 33 bytes makes ToInt32 throw, which
								// ends as ActivationFailed.
								byte[] array9 = new byte[16];
								Array.Copy(array8, 9, array9, 0, 16);
								Guid actId = new Guid(array9);
								int num2 = BitConverter.ToInt32(array8, 25);
								int num3 = BitConverter.ToInt32(array8, 29);
								// The static slot holds one session, so the previous one is closed
								// before it is replaced.
								if (HeartbeatSession.Current != null)
								{
									HeartbeatSession.Current.Close();
								}
								HeartbeatSession.Current = new HeartbeatSession(num, array2, actId, num2, text2, num3, license);
								// The interval is in seconds. For example, 60 gives a first
								// heartbeat after 60,000 ms and then one every 60,000 ms.
								HeartbeatSession.Current.HeartbeatTimer = new System.Threading.Timer(new TimerCallback(HeartbeatSession.Current.OnHeartbeat), null, num3 * 1000, num3 * 1000);
								result = true;
							}
							else
							{
								messageId = ActivationTypes.LicenseMessageId.ActivationFailed;
								if (!silent)
								{
									MachineLicenseProvider.HandleLicenseError(license);
								}
								result = false;
							}
						}
						else
						{
							messageId = ActivationTypes.LicenseMessageId.ActivationDenied;
							if (!silent)
							{
								MachineLicenseProvider.HandleLicenseWarning(license);
							}
							result = false;
						}
					}
					else
					{
						messageId = ActivationTypes.LicenseMessageId.ActivationFailed;
						if (!silent)
						{
							MachineLicenseProvider.HandleLicenseError(license);
						}
						result = false;
					}
				}
			}
			catch (Exception)
			{
				messageId = ActivationTypes.LicenseMessageId.ActivationFailed;
				if (!silent)
				{
					MachineLicenseProvider.HandleLicenseError(license);
				}
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Registered on ProcessExit by TryActivateViaService. It verifies every registered server
		/// session on the way out and ignores errors so that shutdown continues.
		/// </summary>
		private static void OnProcessExit(object sender, EventArgs e)
		{
			try
			{
				ServerSession.VerifyAllSessions(true);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Activates against a net.tcp service at the address in serverLicense.Description. The
		/// request is: byte 0 = 0; bytes 1–8 = nonce; byte 9 = key length; the key; one byte of
		/// machine-name length; then the UTF-16 machine name. For example, a 58-byte key and the
		/// name "PC01" (8 bytes) give 11 + 58 + 8 = 77 bytes. sessionId stays "" unless activation
		/// succeeds, and any exception is reported as ActivationFailed.
		/// </summary>
		internal static bool TryActivateViaService(byte[] key, byte[] iv, LicenseData serverLicense, LicenseData license, ref ActivationTypes.LicenseMessageId messageId, bool silent, bool replaceSessions, out string sessionId, SecurityMode securityMode, NetworkCredential credential)
		{
			sessionId = "";
			bool result;
			try
			{
				// IsRefreshing is set on the first call, so the exit handler is added once and not
				// once per activation.
				if (!MachineLicenseProvider.IsRefreshing)
				{
					MachineLicenseProvider.IsRefreshing = true;
					AppDomain.CurrentDomain.ProcessExit += new EventHandler(MachineLicenseProvider.OnProcessExit);
				}
				RandomNumberGenerator random = RandomNumberGenerator.Create();
				byte[] array = new byte[8];
				random.GetBytes(array);
				ulong num = BitConverter.ToUInt64(array, 0);
				byte[] array2 = Encoding.Unicode.GetBytes(MachineLicenseProvider.ComposeTertiaryKey(true, true, true, true, true, true, true));
				string text = MachineLicenseProvider.GetDefaultEdition();
				if (text != null && text.Length > 0 && text != cx.FeatureFlags.GetString(230))
				{
					array2 = Encoding.Unicode.GetBytes(text);
				}
				byte[] bytes = Encoding.Unicode.GetBytes(Environment.MachineName);
				byte[] array3 = new byte[11 + array2.Length + bytes.Length];
				array3[0] = 0;
				Array.Copy(array, 0, array3, 1, 8);
				array3[9] = Convert.ToByte(array2.Length);
				Array.Copy(array2, 0, array3, 10, array2.Length);
				array3[10 + array2.Length] = Convert.ToByte(bytes.Length);
				Array.Copy(bytes, 0, array3, 11 + array2.Length, bytes.Length);
				// The binding uses the caller's security mode and allows up to 4500 connections. A
				// credential, when given, is supplied as the Windows client credential.
				EndpointAddress remoteAddress = new EndpointAddress(new Uri(serverLicense.Description), new AddressHeader[0]);
				NetTcpBinding netTcpBinding = new NetTcpBinding(securityMode);
				netTcpBinding.MaxConnections = 4500;
				ChannelFactory<IPayloadTransformService> channelFactory = new ChannelFactory<IPayloadTransformService>(netTcpBinding, remoteAddress);
				if (credential != null)
				{
					channelFactory.Credentials.Windows.ClientCredential = credential;
				}
				IPayloadTransformService transformService = channelFactory.CreateChannel();
				byte[] array4 = transformService.Transform(array3);
				if (array4 != null && array4.Length > 0 && array4[0] == 1)
				{
					messageId = ActivationTypes.LicenseMessageId.ActivationDenied;
					if (!silent)
					{
						MachineLicenseProvider.HandleLicenseWarning(license);
					}
					result = false;
				}
				else if (array4 == null || array4.Length == 0)
				{
					messageId = ActivationTypes.LicenseMessageId.ActivationFailed;
					if (!silent)
					{
						MachineLicenseProvider.HandleLicenseError(license);
					}
					result = false;
				}
				else
				{
					// Unlike the cipher path, the service reply is not decrypted here. It is
					// checked with LicenseData.ValidateLicense and then parsed with the same
					// length-prefixed layout and body offsets.
					byte[] array5 = array4;
					if (LicenseData.ValidateLicense(array5))
					{
						MemoryStream memoryStream = new MemoryStream(array5);
						BinaryReader binaryReader = new BinaryReader(memoryStream);
						memoryStream.Position = 0L;
						byte[] array6 = binaryReader.ReadBytes(binaryReader.ReadInt32());
						byte[] array7 = binaryReader.ReadBytes((int)(memoryStream.Length - 4L - (long)array6.Length));
						binaryReader.Close();
						if (array7.Length > 0 && array7[0] == 0)
						{
							if (MachineLicenseProvider.BytesMatchAt(array, array7, 0, 1, 8))
							{
								byte[] array8 = new byte[16];
								Array.Copy(array7, 9, array8, 0, 16);
								Guid actId = new Guid(array8);
								int num2 = BitConverter.ToInt32(array7, 25);
								int num3 = BitConverter.ToInt32(array7, 29);
								// With replaceSessions, all earlier server sessions are closed
								// first, so the new one is the only one registered.
								if (replaceSessions)
								{
									ServerSession.CloseAll();
								}
								// The session keeps the open channel and its factory. It also
								// stores the URL, a fresh binding with the same settings and the
								// credential. It is registered under its SessionId and sends a
								// heartbeat every interval seconds.
								ServerSession serverSession = new ServerSession(num, array2, actId, num2, serverLicense.Description, num3, license, transformService, channelFactory);
								serverSession.ServiceUrl = serverLicense.Description;
								serverSession.Binding = new NetTcpBinding(securityMode);
								serverSession.Binding.MaxConnections = 4500;
								serverSession.ClientCredential = credential;
								ServerSession.Register(serverSession.SessionId, serverSession);
								serverSession.RefreshTimer = new System.Threading.Timer(new TimerCallback(serverSession.SendHeartbeat), null, num3 * 1000, num3 * 1000);
								sessionId = serverSession.SessionId;
								result = true;
							}
							else
							{
								messageId = ActivationTypes.LicenseMessageId.ActivationFailed;
								if (!silent)
								{
									MachineLicenseProvider.HandleLicenseError(license);
								}
								result = false;
							}
						}
						else
						{
							messageId = ActivationTypes.LicenseMessageId.ActivationDenied;
							if (!silent)
							{
								MachineLicenseProvider.HandleLicenseWarning(license);
							}
							result = false;
						}
					}
					else
					{
						messageId = ActivationTypes.LicenseMessageId.ActivationFailed;
						if (!silent)
						{
							MachineLicenseProvider.HandleLicenseError(license);
						}
						result = false;
					}
				}
			}
			catch (Exception)
			{
				messageId = ActivationTypes.LicenseMessageId.ActivationFailed;
				if (!silent)
				{
					MachineLicenseProvider.HandleLicenseError(license);
				}
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Background-worker entry point that forces a full reload.
		/// </summary>
		private static void OnBackgroundWork(object sender, DoWorkEventArgs e)
		{
			MachineLicenseProvider.LoadLicense(true);
		}

		/// <summary>
		/// Loads stored machine identifiers once per process, unless force is set. Sources are read
		/// in a fixed order: registry, then the assembly folder, personal folder and removable
		/// drives, then common application data. Each source replaces the record only with a
		/// strictly higher UniqueId. If no record could be split into the cached fields, or if a
		/// reload is forced, the keys and serial are recomposed and installed.
		/// </summary>
		internal static void LoadLicense(bool force)
		{
			if (!MachineLicenseProvider.IsClockChecked || force)
			{
				// The flag is set before loading begins, so a later non-forced call returns at
				// once even if this load throws.
				MachineLicenseProvider.IsClockChecked = true;
				string text = "";
				bool flag = false;
				PayloadCipher kd = null;
				try
				{
					text = MachineLicenseProvider.ComputeLicenseKey(false);
					MachineLicenseProvider.ReadRegistryLicense(ref kd, null, text);
					MachineLicenseProvider.LoadLicenseFromFiles(ref kd, Type.GetTypeFromHandle(Interop.ResourceHelper.GetTypeHandle(33554614)), text);
					MachineLicenseProvider.LoadLicenseFile(ref kd, null, text);
					if (!force && kd != null && kd.CustomerEmail != null && kd.CustomerEmail.Length > 0)
					{
						// CustomerEmail holds three '\\'-separated parts, and CustomerNote holds
						// the serial as UTF-16 text in Base64. Fewer than three parts, or bad
						// Base64, throws. The catch then leaves flag false, so the values are
						// recomposed below.
						string[] array = kd.CustomerEmail.Split(new char[]
						{
							'\\'
						}, StringSplitOptions.RemoveEmptyEntries);
						MachineLicenseProvider.CachedKeyPrimary = array[0].Trim();
						MachineLicenseProvider.CachedKeySecondary = array[1].Trim();
						MachineLicenseProvider.CachedKeyTertiary = array[2].Trim();
						MachineLicenseProvider.CachedSerialNumber = Encoding.Unicode.GetString(Convert.FromBase64String(kd.CustomerNote));
						flag = true;
					}
				}
				catch
				{
				}
				// When GetVerificationCode returns this particular value, the stored values are
				// discarded and recomposed as well.
				if (MachineLicenseProvider.GetVerificationCode() == 1718264361)
				{
					flag = false;
				}
				if (!flag)
				{
					MachineLicenseProvider.CachedKeyPrimary = MachineLicenseProvider.ComposeCachedKey(true, true, true, true, true, true, false);
					MachineLicenseProvider.CachedKeySecondary = MachineLicenseProvider.ComposeSecondaryKey(true, true, true, true, true, true, false);
					MachineLicenseProvider.CachedKeyTertiary = MachineLicenseProvider.ComposeTertiaryKey(true, true, true, true, true, true, false);
					// The serial comes from the first non-empty of the CPU identifier, TrialText
					// and the board serial. If all three are empty, the previous
					// CachedSerialNumber is kept.
					if (MachineLicenseProvider.CachedCpuIdentifier != null && MachineLicenseProvider.CachedCpuIdentifier.Length > 0)
					{
						MachineLicenseProvider.CachedSerialNumber = MachineLicenseProvider.CachedCpuIdentifier;
					}
					else if (MachineLicenseProvider.TrialText != null && MachineLicenseProvider.TrialText.Length > 0)
					{
						MachineLicenseProvider.CachedSerialNumber = MachineLicenseProvider.TrialText;
					}
					else if (MachineLicenseProvider.BoardSerialCache != null && MachineLicenseProvider.BoardSerialCache.Length > 0)
					{
						MachineLicenseProvider.CachedSerialNumber = MachineLicenseProvider.BoardSerialCache;
					}
					if (kd == null)
					{
						kd = new PayloadCipher();
					}
					PayloadCipher kd2 = kd;
					// The three keys are joined with the separator from string 290 and stored back
					// in the same fields that the load path reads.
					kd2.CustomerEmail = MachineLicenseProvider.CachedKeyPrimary + cx.FeatureFlags.GetString(290) + MachineLicenseProvider.CachedKeySecondary + cx.FeatureFlags.GetString(290) + MachineLicenseProvider.CachedKeyTertiary;
					kd.CustomerNote = Convert.ToBase64String(Encoding.Unicode.GetBytes(MachineLicenseProvider.CachedSerialNumber));
					MachineLicenseProvider.Install(ref kd, Type.GetTypeFromHandle(Interop.ResourceHelper.GetTypeHandle(33554614)), false, text);
				}
				bool flag2 = false;
				object driveLock = MachineLicenseProvider.DriveLock;
				try
				{
					// Monitor.Enter with a ref flag means the finally block releases DriveLock
					// only if it was actually taken.
					Monitor.Enter(driveLock, ref flag2);
					if (!force)
					{
						// On the first non-forced load that used stored values, a 500 ms change
						// poller is started and a one-time handler is attached to the host's
						// Changed event. IsNetworkChecked prevents a second poller.
						if (flag && !MachineLicenseProvider.IsNetworkChecked)
						{
							MachineLicenseProvider.IsNetworkChecked = true;
							ChangePoller.PollTimer = new System.Threading.Timer(new TimerCallback(ChangePoller.Poll), null, 500, 500);
							AppHost.LicenseHost.Changed += new AppHost.LicenseHost.ChangedEventHandler(MachineLicenseProvider.DetachRefreshHandler);
						}
					}
				}
				finally
				{
					if (flag2)
					{
						Monitor.Exit(driveLock);
					}
				}
			}
		}

		/// <summary>
		/// Runs on the first Changed event and detaches itself. IsDriveMapped keeps the removal to
		/// a single attempt.
		/// </summary>
		private static void DetachRefreshHandler()
		{
			if (!MachineLicenseProvider.IsDriveMapped)
			{
				MachineLicenseProvider.IsDriveMapped = true;
				try
				{
					AppHost.LicenseHost.Changed -= new AppHost.LicenseHost.ChangedEventHandler(MachineLicenseProvider.DetachRefreshHandler);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// The composed key must be 29 characters: six 4-character groups starting at 0, 5, 10, 15,
		/// 20 and 25. The groups map to log, edit, save, start, check and import. A differing group
		/// counts as a mismatch only when its flag is enabled. The save and check groups are also
		/// accepted through IsKnownAddress and IsLicensedKey. A ProductCode shorter than 29
		/// characters makes Substring throw, and this method does not catch that.
		/// </summary>
		internal static bool CheckKeyMatch(int allowedMismatches, LicenseData e, ref bool editMatched, ref bool saveMatched, ref bool startMatched, ref bool checkMatched, ref bool logMatched, ref bool importMatched)
		{
			editMatched = false;
			saveMatched = false;
			startMatched = false;
			checkMatched = false;
			logMatched = false;
			importMatched = false;
			string text = MachineLicenseProvider.ComposeTertiaryKey(e.AllowEdit, e.AllowSave, e.ValidateOnStart, e.EnableCheck, e.EnableLog, e.AllowImport, true);
			if (text.Length == 29)
			{
				int num = 0;
				// The out flags record which groups match, whether or not the feature is enabled.
				// Only this first pass sets them.
				if (e.EnableLog && e.ProductCode.Substring(0, 4) != text.Substring(0, 4))
				{
					num++;
				}
				if (e.ProductCode.Substring(0, 4) == text.Substring(0, 4))
				{
					logMatched = true;
				}
				if (e.AllowEdit && e.ProductCode.Substring(5, 4) != text.Substring(5, 4))
				{
					num++;
				}
				if (e.ProductCode.Substring(5, 4) == text.Substring(5, 4))
				{
					editMatched = true;
				}
				if (e.AllowSave && e.ProductCode.Substring(10, 4) != text.Substring(10, 4) && !MachineLicenseProvider.IsKnownAddress(e.ProductCode.Substring(10, 4)))
				{
					num++;
				}
				if (e.ProductCode.Substring(10, 4) == text.Substring(10, 4))
				{
					saveMatched = true;
				}
				else if (MachineLicenseProvider.IsKnownAddress(e.ProductCode.Substring(10, 4)))
				{
					saveMatched = true;
				}
				if (e.ValidateOnStart && e.ProductCode.Substring(15, 4) != text.Substring(15, 4))
				{
					num++;
				}
				if (e.ProductCode.Substring(15, 4) == text.Substring(15, 4))
				{
					startMatched = true;
				}
				if (e.EnableCheck && e.ProductCode.Substring(20, 4) != text.Substring(20, 4) && !MachineLicenseProvider.IsLicensedKey(e.ProductCode.Substring(20, 4)))
				{
					num++;
				}
				if (e.ProductCode.Substring(20, 4) == text.Substring(20, 4))
				{
					checkMatched = true;
				}
				else if (MachineLicenseProvider.IsLicensedKey(e.ProductCode.Substring(20, 4)))
				{
					checkMatched = true;
				}
				if (e.AllowImport && e.ProductCode.Substring(25, 4) != text.Substring(25, 4))
				{
					num++;
				}
				if (e.ProductCode.Substring(25, 4) == text.Substring(25, 4))
				{
					importMatched = true;
				}
				// More mismatches than MinRetries moves on to the secondary key, then the cached
				// key, each counted afresh without the exemptions. If a key is not 29 characters,
				// the previous count stands. For example, with MinRetries 1, two tertiary
				// mismatches move on to the secondary key; one mismatch there stops the chain.
				if (e.MinRetries - num < 0)
				{
					text = MachineLicenseProvider.ComposeSecondaryKey(e.AllowEdit, e.AllowSave, e.ValidateOnStart, e.EnableCheck, e.EnableLog, e.AllowImport, true);
					if (text.Length == 29)
					{
						num = 0;
						if (e.EnableLog && e.ProductCode.Substring(0, 4) != text.Substring(0, 4))
						{
							num++;
						}
						if (e.AllowEdit && e.ProductCode.Substring(5, 4) != text.Substring(5, 4))
						{
							num++;
						}
						if (e.AllowSave && e.ProductCode.Substring(10, 4) != text.Substring(10, 4))
						{
							num++;
						}
						if (e.ValidateOnStart && e.ProductCode.Substring(15, 4) != text.Substring(15, 4))
						{
							num++;
						}
						if (e.EnableCheck && e.ProductCode.Substring(20, 4) != text.Substring(20, 4))
						{
							num++;
						}
						if (e.AllowImport && e.ProductCode.Substring(25, 4) != text.Substring(25, 4))
						{
							num++;
						}
					}
					if (e.MinRetries - num < 0)
					{
						text = MachineLicenseProvider.ComposeCachedKey(e.AllowEdit, e.AllowSave, e.ValidateOnStart, e.EnableCheck, e.EnableLog, e.AllowImport, true);
						if (text.Length == 29)
						{
							num = 0;
							if (e.EnableLog && e.ProductCode.Substring(0, 4) != text.Substring(0, 4))
							{
								num++;
							}
							if (e.AllowEdit && e.ProductCode.Substring(5, 4) != text.Substring(5, 4))
							{
								num++;
							}
							if (e.AllowSave && e.ProductCode.Substring(10, 4) != text.Substring(10, 4))
							{
								num++;
							}
							if (e.ValidateOnStart && e.ProductCode.Substring(15, 4) != text.Substring(15, 4))
							{
								num++;
							}
							if (e.EnableCheck && e.ProductCode.Substring(20, 4) != text.Substring(20, 4))
							{
								num++;
							}
							if (e.AllowImport && e.ProductCode.Substring(25, 4) != text.Substring(25, 4))
							{
								num++;
							}
						}
						// As a last resort, a ProductCode equal to the default edition clears the
						// count, unless that edition equals the value from string 230.
						if (e.MinRetries - num < 0)
						{
							text = MachineLicenseProvider.GetDefaultEdition();
							if (e.ProductCode == text && text != cx.FeatureFlags.GetString(230))
							{
								num = 0;
							}
						}
					}
				}
				// Succeeds when the final count is at most allowedMismatches. For example, a count
				// of 1 with allowedMismatches 1 gives 1 − 1 = 0 and returns true.
				if (allowedMismatches - num < 0)
				{
					return false;
				}
			}
			else
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// The fingerprint name is read before the default name. Because only a strictly higher
		/// UniqueId replaces the current record, the fingerprint record wins ties.
		/// </summary>
		internal static void LoadRegistryLicenses(ref PayloadCipher license, string keyPath, bool includeFingerprint)
		{
			if (includeFingerprint)
			{
				MachineLicenseProvider.ReadRegistryLicense(ref license, keyPath, MachineLicenseProvider.ComputedFingerprint);
			}
			MachineLicenseProvider.ReadRegistryLicense(ref license, keyPath, MachineLicenseProvider.DefaultName);
		}

		/// <summary>
		/// Makes four passes, reading CurrentUser, ClassesRoot, Users and LocalMachine in that
		/// order. Each pass has its own try, so a missing or unreadable hive does not stop the
		/// others. The subkey is the base path, then the name, then string 290. Without keyPath,
		/// SettingKey01 is tried first and SettingKey03 is the fallback.
		/// </summary>
		internal static void ReadRegistryLicense(ref PayloadCipher license, string keyPath, string name)
		{
			for (int num = 0; num < 4; num++)
			{
				try
				{
					string text = LicenseStrings.SettingKey01;
					string text2 = LicenseStrings.SettingKey03;
					string text3 = name + cx.FeatureFlags.GetString(290);
					RegistryKey registryKey = null;
					int num2 = num;
					if (num2 != 0)
					{
						if (num2 != 1)
						{
							if (num2 != 2)
							{
								if (num2 != 3)
								{
									registryKey = Microsoft.Win32.Registry.CurrentUser;
								}
								else
								{
									registryKey = Microsoft.Win32.Registry.LocalMachine;
								}
							}
							else
							{
								registryKey = Microsoft.Win32.Registry.Users;
							}
						}
						else
						{
							registryKey = Microsoft.Win32.Registry.ClassesRoot;
						}
					}
					else
					{
						registryKey = Microsoft.Win32.Registry.CurrentUser;
					}
					RegistryKey registryKey2 = null;
					if (keyPath == null)
					{
						registryKey2 = registryKey.OpenSubKey(text + text3, false);
						if (registryKey2 == null)
						{
							registryKey2 = registryKey.OpenSubKey(text2 + text3, false);
						}
					}
					else
					{
						registryKey2 = registryKey.OpenSubKey(keyPath + text3, false);
					}
					if (registryKey2 != null)
					{
						PayloadCipher kd = new PayloadCipher();
						// The value named by string 296 is parsed with the shared key and IV. A
						// missing value or a parse error skips this hive.
						kd.ParseEncryptedLicense((string)registryKey2.GetValue(cx.FeatureFlags.GetString(296)), MachineLicenseProvider.KeyBytes, MachineLicenseProvider.IvBytes);
						if (license == null)
						{
							license = kd;
						}
						// A record replaces the current one only when its UniqueId is strictly
						// higher, so on ties the first one found is kept.
						if (kd.UniqueId > license.UniqueId)
						{
							license = kd;
						}
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// An empty or null name falls back to DefaultName. The file beside the assembly is tried
		/// first. Then the personal folder and each usable removable drive are searched, each in
		/// its own try.
		/// </summary>
		internal static void LoadLicenseFromFiles(ref PayloadCipher license, Type assemblyType, string name)
		{
			string text = MachineLicenseProvider.DefaultName;
			if (name != null && name.Length > 0)
			{
				text = name;
			}
			try
			{
				if (cx.FeatureFlags.GetLocation(assemblyType.Assembly).ToString().Length > 0 && System.IO.File.Exists(cx.FeatureFlags.GetLocation(assemblyType.Assembly).ToString()))
				{
					PayloadCipher kd = new PayloadCipher();
					string text2 = MachineLicenseProvider.TryReadFileText(Path.GetDirectoryName(cx.FeatureFlags.GetLocation(assemblyType.Assembly).ToString()), text);
					if (text2 != null && text2.Length > 0)
					{
						kd.ParseEncryptedLicense(text2, MachineLicenseProvider.KeyBytes, MachineLicenseProvider.IvBytes);
						if (license == null)
						{
							license = kd;
						}
						if (kd.UniqueId > license.UniqueId)
						{
							license = kd;
						}
					}
				}
			}
			catch
			{
			}
			try
			{
				// The first UTF-8 byte of the name picks the search start. Values above 26 keep
				// only their low 4 bits, and 64 is added. For example, 'M' (77) becomes 77 & 15 =
				// 13, and 13 + 64 = 77; 'A' (65) becomes 1 + 64 = 65.
				int num = Encoding.UTF8.GetBytes(text)[0];
				num &= 255;
				if (num > 26)
				{
					num &= 15;
				}
				num += 64;
				MachineLicenseProvider.SearchDirectoryForLicense(Environment.GetFolderPath(Environment.SpecialFolder.Personal), text, num, ref license);
				List<DriveInfo> list = MachineLicenseProvider.GetRemovableDrives();
				foreach (DriveInfo driveInfo in list)
				{
					try
					{
						MachineLicenseProvider.SearchDirectoryForLicense(driveInfo.Name, text, num, ref license);
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// The drive list is built once and then reused. IsDriveScanDone is set before scanning, so
		/// later calls return the cached list even while it is still being filled.
		/// </summary>
		internal static List<DriveInfo> GetRemovableDrives()
		{
			if (MachineLicenseProvider.IsDriveScanDone)
			{
				return MachineLicenseProvider.Drives;
			}
			MachineLicenseProvider.IsDriveScanDone = true;
			DriveInfo[] drives = DriveInfo.GetDrives();
			foreach (DriveInfo driveInfo in drives)
			{
				try
				{
					if (MachineLicenseProvider.IsDriveUsableWithTimeout(driveInfo))
					{
						MachineLicenseProvider.Drives.Add(driveInfo);
					}
				}
				catch
				{
				}
			}
			return MachineLicenseProvider.Drives;
		}

		/// <summary>
		/// Takes an object so it can be passed to the Task factory. A drive qualifies when it is
		/// ready, its format equals string 302, and its upper-cased drive type equals string 314.
		/// </summary>
		internal static bool IsUsableRemovableDrive(object drive)
		{
			DriveInfo driveInfo = (DriveInfo)drive;
			if (driveInfo.IsReady && driveInfo.DriveFormat == cx.FeatureFlags.GetString(302) && driveInfo.DriveType.ToString().ToUpper() == cx.FeatureFlags.GetString(314))
			{
				return true;
			}
			return false;
		}

		internal static bool IsDriveUsableWithTimeout(DriveInfo drive)
		{
			// Waits at most 100 ms, so a slow drive counts as unusable while its task keeps
			// running. A faulted task counts as completed, so Result rethrows as an
			// AggregateException, and GetRemovableDrives ignores it.
			Task<bool> task = Task<bool>.Factory.StartNew(new Func<object, bool>(MachineLicenseProvider.IsUsableRemovableDrive), drive);
			task.Wait(100);
			return task.IsCompleted && task.Result;
		}

		/// <summary>
		/// Tries each of the 26 letters once, starting just after startLetter and wrapping from 'Z'
		/// (90) to 'A' (65). For example, a start of 77 tries 'N' through 'Z' and then 'A' through
		/// 'M'. Each directory pattern is that letter followed by string 328. The first letter with
		/// any match ends the search, whether or not reading or parsing its file succeeds. A
		/// missing root throws, and the outer catch ends the search.
		/// </summary>
		private static void SearchDirectoryForLicense(string root, string name, int startLetter, ref PayloadCipher license)
		{
			try
			{
				byte b = (byte)startLetter;
				for (int i = 0; i < 26; i++)
				{
					b += 1;
					if (b > 90)
					{
						b = 65;
					}
					string[] directories = Directory.GetDirectories(root, Encoding.ASCII.GetString(new byte[]
					{
						b
					}) + cx.FeatureFlags.GetString(328));
					if (directories != null && directories.Length > 0)
					{
						try
						{
							PayloadCipher kd = new PayloadCipher();
							string text = MachineLicenseProvider.TryReadFileText(directories[0], name);
							if (text != null && text.Length > 0)
							{
								kd.ParseEncryptedLicense(text, MachineLicenseProvider.KeyBytes, MachineLicenseProvider.IvBytes);
								if (license == null)
								{
									license = kd;
								}
								if (kd.UniqueId > license.UniqueId)
								{
									license = kd;
								}
							}
							break;
						}
						catch
						{
							break;
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// The default name is loaded before the fingerprint name, the reverse of
		/// LoadRegistryLicenses. With strictly-higher replacement, the default record wins ties
		/// here.
		/// </summary>
		internal static void LoadCommonLicenses(ref PayloadCipher license, string folder, bool includeFingerprint)
		{
			MachineLicenseProvider.LoadLicenseFile(ref license, folder, MachineLicenseProvider.DefaultName);
			if (includeFingerprint)
			{
				MachineLicenseProvider.LoadLicenseFile(ref license, folder, MachineLicenseProvider.ComputedFingerprint);
			}
		}

		/// <summary>
		/// The path is CommonApplicationData, then the folder (or SettingKey04), then the name,
		/// concatenated with no separator added, so any separators must come from those strings.
		/// The file bytes are decoded as UTF-16 before parsing. Any error leaves license unchanged.
		/// </summary>
		internal static void LoadLicenseFile(ref PayloadCipher license, string folder, string name)
		{
			try
			{
				string text = LicenseStrings.SettingKey04;
				if (folder != null)
				{
					text = folder;
				}
				if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + text + name))
				{
					PayloadCipher kd = new PayloadCipher();
					kd.ParseEncryptedLicense(Encoding.Unicode.GetString(MachineLicenseProvider.ReadAllBytes(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + text + name)), MachineLicenseProvider.KeyBytes, MachineLicenseProvider.IvBytes);
					if (license == null)
					{
						license = kd;
					}
					if (kd.UniqueId > license.UniqueId)
					{
						license = kd;
					}
				}
			}
			catch
			{
			}
		}
	}
}
