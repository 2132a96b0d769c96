/*
 * Enforces a timed trial and checks signatures with a hand-written RSA built on an
 * arbitrary-precision unsigned integer. PollingMonitor.OnTimerTick runs under the shared SyncRoot
 * lock, advances a tick count in the monitor's state, reinstalls the license state through Install
 * and, once that count reaches the configured timeout, records an attempt and may show an expiry
 * message, notify the host and end the process. LicenseCallbackTable derives from RSA, keeps every
 * key part as a LicenseCallback loaded from XML or RSAParameters, and applies the raw public or
 * private operation only to blocks exactly KeyBytes long. VerifyPkcs1Signature builds on the
 * public operation to check a padded block against a fixed prefix and a 16-byte hash.
 * LicenseCallback stores a number as little-endian 32-bit words, converts to and from big-endian
 * bytes, and hands most arithmetic to BigNumberMath.
 */
using Licensing.Sources;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.Xml;

namespace Licensing
{
	internal partial class MachineLicenseProvider : LicenseProvider
	{
		private partial class PollingMonitor
		{
			/// <summary>
			/// Runs once per tick; every step happens while holding
			/// MachineLicenseProvider.SyncRoot, so the tick count, the Install call and the attempt
			/// counter never interleave with other code that locks the same object.
			/// </summary>
			internal void OnTimerTick(object c)
			{
				// flag is set by Monitor.Enter only once the lock is taken, so the finally block
				// releases it only when it was actually acquired.
				bool flag = false;
				object obj = null;
				try
				{
					Monitor.Enter(obj = MachineLicenseProvider.SyncRoot, ref flag);
					// LicenseLevel counts ticks here; it is compared with settings.TimeoutSeconds
					// below and substituted into the message as the elapsed count.
					this.state.LicenseLevel++;
					AppHost.LicenseHost.Current2().mOisFAfLO9(this.state.LicenseLevel);
					MachineLicenseProvider.Install(ref this.state, this.checkedType, true, null);
					// The branch stays true on every later tick once reached, which is why the
					// counted flag guards the attempt increment.
					if (this.state.LicenseLevel >= this.settings.TimeoutSeconds)
					{
						// counted makes this monitor add at most one attempt to the shared
						// Counter, however many ticks pass after the timeout.
						if (!this.counted)
						{
							this.Counter.AttemptCount++;
							this.counted = true;
						}
						// With CheckHardware the expiry path waits until the shared attempt count
						// reaches MaxAttempts (for example MaxAttempts 3 lets the first two
						// timed-out monitors only count); without it the first counted attempt is
						// enough.
						if ((this.settings.CheckHardware && this.Counter.MaxAttempts <= this.Counter.AttemptCount) || (!this.settings.CheckHardware && this.Counter.AttemptCount > 0))
						{
							if (this.settings != null && this.settings.ShowHelp)
							{
								AppHost.LicenseHost.Current2().ikaRHh650P(ActivationTypes.LicenseMessageId.TrialExpiredWithHelp);
							}
							else
							{
								AppHost.LicenseHost.Current2().ikaRHh650P(ActivationTypes.LicenseMessageId.TrialExpired);
							}
							// The host's current license source decides which host call receives
							// the value from h7ERt5kcco; other sources get neither call.
							if (AppHost.LicenseHost.Current2().OqyR4f1yiY() == LicenseSource.HDD)
							{
								AppHost.LicenseHost.Current2().XT0RGlft93(AppHost.LicenseHost.Current2().h7ERt5kcco());
							}
							if (AppHost.LicenseHost.Current2().OqyR4f1yiY() == LicenseSource.ExternalAssembly)
							{
								AppHost.LicenseHost.Current2().VTJROkNKLB(AppHost.LicenseHost.Current2().h7ERt5kcco());
							}
							// ExpiryTimer is disposed before the message, window and process steps
							// below.
							this.ExpiryTimer.Dispose();
							if (this.settings.CheckProcess)
							{
								// Inside this branch LicenseLevel is at least TimeoutSeconds, so
								// the difference is never positive and the clamp makes it 0
								// (timeout 30, level 31 gives -1, then 0).
								int num = this.settings.TimeoutSeconds - this.state.LicenseLevel;
								if (num < 0)
								{
									num = 0;
								}
								// MessageOffline is a template; the three Replace calls put the
								// elapsed ticks, the timeout and the clamped remainder in place of
								// the SettingKey25, SettingKey26 and SettingKey17 placeholders.
								string text = this.settings.MessageOffline;
								text = text.Replace(MachineLicenseProvider.LicenseStrings.SettingKey25, this.state.LicenseLevel.ToString());
								text = text.Replace(MachineLicenseProvider.LicenseStrings.SettingKey26, this.settings.TimeoutSeconds.ToString());
								text = text.Replace(MachineLicenseProvider.LicenseStrings.SettingKey17, num.ToString());
								if (this.settings.CheckBios)
								{
									if (MachineLicenseProvider.IsDriveScanned)
									{
										// The timer waits SelectedIndex milliseconds, then calls
										// OnReminderElapsed every 30000 ms; keeping it in the
										// static PendingTimer field holds a reference to it after
										// this method returns.
										MachineLicenseProvider.StartupTimer.PendingTimer = new Timer(new TimerCallback(new MachineLicenseProvider.StartupTimer().OnReminderElapsed), null, MachineLicenseProvider.SelectedIndex, 30000);
									}
									try
									{
										// MainWindowHandle is zero when the process has no main
										// window; any exception from disabling the window is
										// swallowed so the message is still shown.
										MachineLicenseProvider.EnableWindow(Process.GetCurrentProcess().MainWindowHandle, false);
									}
									catch
									{
									}
								}
								MachineLicenseProvider.ShowMessage(text);
							}
							AppHost.LicenseHost.EZHKe06OFg();
							// The process is ended with exit code 1 only when CheckBios is set;
							// without it the method returns after the host call above, and a
							// failure in TerminateProcess is ignored.
							if (this.settings.CheckBios)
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
					}
				}
				finally
				{
					if (flag)
					{
						Monitor.Exit(obj);
					}
				}
			}
		}

		/// <summary>
		/// The attribute names MachineLicenseProvider as the LicenseProvider for this type.
		/// </summary>
		[LicenseProvider(typeof(MachineLicenseProvider))]
		private class LicenseLoader
		{
			private void ValidateLicense()
			{
				// LicenseManager.Validate throws LicenseException when no valid license can be
				// granted for the type resolved from the helper's result.
				LicenseManager.Validate(System.Type.GetTypeFromHandle(Interop.ResourceHelper.e53w34m968awCm9P85taUZe(33554614)));
			}
		}

		/// <summary>
		/// A License whose key is fixed at construction; Context is a free field callers may set.
		/// </summary>
		internal class ProviderLicense : License
		{
			public ProviderLicense(object owner, string key)
			{
				this.owner = owner;
				this.licenseKey = key;
			}

			public override string LicenseKey
			{
				get
				{
					return this.licenseKey;
				}
			}

			/// <summary>
			/// Holds no unmanaged resources, so disposal does nothing.
			/// </summary>
			public override void Dispose()
			{
			}

			internal object Context;

			private object owner;

			private string licenseKey;
		}

		internal partial class LicenseCallbackTable : RSA
		{
			static LicenseCallbackTable()
			{
				// Expected bytes that follow the zero separator in a verified signature block;
				// VerifyPkcs1Signature compares all 18 of them.
				DigestInfoPrefix = new byte[] { 48, 32, 48, 12, 6, 8, 42, 134, 72, 134, 247, 13, 2, 0, 5, 0, 4, 16 };
			}

			public LicenseCallbackTable()
			{
				// 256 bytes is a 2048-bit key; every block passed to the raw operations must be
				// exactly this long.
				this.KeyBytes = 256;
			}

			public LicenseCallbackTable(int size)
			{
				// The size is in bits: 1024 gives KeyBytes 128.
				this.KeyBytes = size / 8;
			}

			/// <summary>
			/// Clears every key part, then walks the XML, filling each part whose element name
			/// matches (case-insensitively) with the base64-decoded element text; parts with no
			/// element stay null.
			/// </summary>
			public override void FromXmlString(string xmlString)
			{
				StringReader input = new StringReader(xmlString);
				XmlTextReader xmlTextReader = new XmlTextReader(input);
				// With no resolver, external resources referenced by the XML are not fetched.
				xmlTextReader.XmlResolver = null;
				this.PrivateExponent = null;
				this.Modulus = this.Exponent = this.PrimeP = this.PrimeQ = this.DpExponent = this.DqExponent = this.InverseQ = null;
				while (true)
				{
					// MoveToContent skips whitespace, comments and processing instructions; it
					// returns None at end of input, which ends the loop.
					XmlNodeType xmlNodeType = xmlTextReader.MoveToContent();
					switch (xmlNodeType)
					{
					case XmlNodeType.None:
						return;
					case XmlNodeType.Element:
					{
						string name = xmlTextReader.Name;
						// The && chain stops at the first name that matches, so each element fills
						// at most one part.
						if (!this.ReadBigNumberElement(xmlTextReader, name, cx.FeatureFlags.atu(9088), ref this.Modulus) && !this.ReadBigNumberElement(xmlTextReader, name, cx.FeatureFlags.atu(9106), ref this.Exponent) && !this.ReadBigNumberElement(xmlTextReader, name, cx.FeatureFlags.atu(9126), ref this.PrimeP) && !this.ReadBigNumberElement(xmlTextReader, name, cx.FeatureFlags.atu(9132), ref this.PrimeQ) && !this.ReadBigNumberElement(xmlTextReader, name, cx.FeatureFlags.atu(9138), ref this.DpExponent) && !this.ReadBigNumberElement(xmlTextReader, name, cx.FeatureFlags.atu(9146), ref this.DqExponent) && !this.ReadBigNumberElement(xmlTextReader, name, cx.FeatureFlags.atu(9154), ref this.InverseQ) && !this.ReadBigNumberElement(xmlTextReader, name, cx.FeatureFlags.atu(3992), ref this.PrivateExponent))
						{
							// Unmatched elements, including a wrapper element, have their text
							// skipped; ReadString stops at child markup, so a wrapper's children
							// are still visited.
							xmlTextReader.ReadString();
						}
						break;
					}
					case XmlNodeType.EndElement:
						xmlTextReader.ReadEndElement();
						break;
					default:
						// Text or other content outside a recognised element is rejected.
						throw new ArgumentException();
					}
				}
			}

			/// <summary>
			/// Modulus and Exponent are always rebuilt; each private part stays null when its array
			/// is absent, which ApplyPrivateKey uses to reject decryption.
			/// </summary>
			public override void ImportParameters(RSAParameters parameters)
			{
				this.Modulus = new LicenseCallback(parameters.Modulus);
				this.Exponent = new LicenseCallback(parameters.Exponent);
				this.PrimeP = (object.ReferenceEquals(parameters.P, null) ? null : new LicenseCallback(parameters.P));
				this.PrimeQ = (object.ReferenceEquals(parameters.Q, null) ? null : new LicenseCallback(parameters.Q));
				this.DpExponent = (object.ReferenceEquals(parameters.DP, null) ? null : new LicenseCallback(parameters.DP));
				this.DqExponent = (object.ReferenceEquals(parameters.DQ, null) ? null : new LicenseCallback(parameters.DQ));
				this.InverseQ = (object.ReferenceEquals(parameters.InverseQ, null) ? null : new LicenseCallback(parameters.InverseQ));
				this.PrivateExponent = (object.ReferenceEquals(parameters.D, null) ? null : new LicenseCallback(parameters.D));
			}

			/// <summary>
			/// Byte arrays come from ToBytes, so they carry no leading zero bytes; asking for
			/// private parameters needs every private part loaded, since each is dereferenced.
			/// </summary>
			public override RSAParameters ExportParameters(bool includePrivateParameters)
			{
				RSAParameters result = default(RSAParameters);
				result.Modulus = this.Modulus.ToBytes();
				result.Exponent = this.Exponent.ToBytes();
				if (includePrivateParameters)
				{
					result.P = this.PrimeP.ToBytes();
					result.Q = this.PrimeQ.ToBytes();
					result.DP = this.DpExponent.ToBytes();
					result.DQ = this.DqExponent.ToBytes();
					result.InverseQ = this.InverseQ.ToBytes();
					result.D = this.PrivateExponent.ToBytes();
				}
				return result;
			}

			/// <summary>
			/// The raw public operation: checks length and range, passes Exponent and Modulus to
			/// nwolUGM5jG and left-pads the result back to KeyBytes.
			/// </summary>
			public byte[] ApplyPublicKey(byte[] toEncrypt)
			{
				if (toEncrypt.Length != this.KeyBytes)
				{
					throw new ArgumentException(cx.FeatureFlags.atu(9174));
				}
				if (object.ReferenceEquals(this.Modulus, null))
				{
					throw new ArgumentException(cx.FeatureFlags.atu(9246));
				}
				LicenseCallback value = new LicenseCallback(toEncrypt);
				// Blocks whose value is not below the modulus are rejected.
				if (value >= this.Modulus)
				{
					throw new ArgumentException(cx.FeatureFlags.atu(9272));
				}
				value = value.nwolUGM5jG(this.Exponent, this.Modulus);
				byte[] array = value.ToBytes();
				// ToBytes drops leading zeros, so a 255-byte result with KeyBytes 256 gets one
				// zero byte prepended here.
				return this.PadToLength(array, this.KeyBytes);
			}

			/// <summary>
			/// Same steps as ApplyPublicKey but with PrivateExponent, which must have been loaded.
			/// </summary>
			public byte[] ApplyPrivateKey(byte[] toDecrypt)
			{
				if (toDecrypt.Length != this.KeyBytes)
				{
					throw new ArgumentException(cx.FeatureFlags.atu(9174));
				}
				if (object.ReferenceEquals(this.PrivateExponent, null))
				{
					throw new ArgumentException(cx.FeatureFlags.atu(9318));
				}
				LicenseCallback value = new LicenseCallback(toDecrypt);
				if (value >= this.Modulus)
				{
					throw new ArgumentException(cx.FeatureFlags.atu(9272));
				}
				value = value.nwolUGM5jG(this.PrivateExponent, this.Modulus);
				byte[] array = value.ToBytes();
				return this.PadToLength(array, this.KeyBytes);
			}

			/// <summary>
			/// Returns false rather than throwing for a wrong-length signature or a malformed
			/// block; the decoded block must be 00 01, a run of 0xFF bytes, a 00 separator, then
			/// exactly 34 bytes: 18 matching DigestInfoPrefix and 16 matching hash.
			/// </summary>
			public bool VerifyPkcs1Signature(byte[] hash, byte[] signature)
			{
				int num = signature.Length;
				if (num != this.KeyBytes)
				{
					return false;
				}
				byte[] array = this.ApplyPublicKey(signature);
				// ApplyPublicKey pads to KeyBytes, so indexes 0 and 1 always exist.
				if (array[0] != 0 || array[1] != 1)
				{
					return false;
				}
				int length = array.Length;
				for (int i = 2; i < length - 1; i++)
				{
					byte b = array[i];
					if (b == 0)
					{
						i++;
						int remaining = length - i;
						// With KeyBytes 128 the split is 2 + 91 bytes of 0xFF + 1 separator + 34 =
						// 128.
						if (remaining == 34)
						{
							// Byte 13 of the 34-byte tail must be 5 and is zeroed before the
							// prefix comparison, so the 18-byte match sees 0 at that position.
							if (array[i + 13] != 5)
							{
								return false;
							}
							array[i + 13] = 0;
							if (!this.BytesEqual(array, i, DigestInfoPrefix, 0, 18))
							{
								return false;
							}
							// Only the first 16 bytes of hash are compared, so hash must have at
							// least 16.
							return this.BytesEqual(array, i + 18, hash, 0, 16);
						}
						return false;
					}
					// Any padding byte other than 0xFF or the separator ends the scan and the
					// check fails.
					if (b != 255)
					{
						break;
					}
				}
				return false;
			}

			public bool VerifyHashData(byte[] rgb, byte[] signature)
			{
				// rgb is first passed through cx.FeatureFlags.ats, and that result is verified
				// against the signature.
				return this.VerifyPkcs1Signature(cx.FeatureFlags.ats(rgb), signature);
			}

			/// <summary>
			/// EncryptValue and DecryptValue apply the raw operations with no padding, so callers
			/// must supply KeyBytes-long blocks.
			/// </summary>
			public override byte[] EncryptValue(byte[] rgb)
			{
				return this.ApplyPublicKey(rgb);
			}

			public override byte[] DecryptValue(byte[] rgb)
			{
				return this.ApplyPrivateKey(rgb);
			}

			public override string KeyExchangeAlgorithm
			{
				get
				{
					return cx.FeatureFlags.atu(9360);
				}
			}

			public override string SignatureAlgorithm
			{
				get
				{
					return cx.FeatureFlags.atu(9394);
				}
			}

			public override int KeySize
			{
				get
				{
					return this.KeyBytes * 8;
				}
				// The key size is fixed by the constructor; setting it always throws.
				set
				{
					throw new ArgumentException();
				}
			}

			/// <summary>
			/// Drops references to every key part; afterwards ApplyPublicKey throws because Modulus
			/// is null.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				this.PrivateExponent = null;
				this.Modulus = this.Exponent = this.PrimeP = this.PrimeQ = this.DpExponent = this.DqExponent = this.InverseQ = null;
			}

			/// <summary>
			/// No bounds checks: both ranges must hold count bytes from their start offsets.
			/// </summary>
			private bool BytesEqual(byte[] a1, int start1, byte[] a2, int start2, int count)
			{
				for (int i = 0; i < count; i++)
				{
					if (a1[i + start1] != a2[i + start2])
					{
						return false;
					}
				}
				return true;
			}

			/// <summary>
			/// Left-pads with zeros to size; data already at or over size is returned unchanged,
			/// not trimmed.
			/// </summary>
			internal byte[] PadToLength(byte[] data, int size)
			{
				int num = data.Length;
				if (num >= size)
				{
					return data;
				}
				byte[] array = new byte[size];
				int num2 = size - num;
				for (int i = 0; i < num2; i++)
				{
					array[i] = 0;
				}
				Array.Copy(data, 0, array, num2, num);
				return array;
			}

			/// <summary>
			/// Returns false without reading when the element name differs; on a match the text
			/// must be valid base64, otherwise Convert.FromBase64String throws FormatException.
			/// </summary>
			private bool ReadBigNumberElement(XmlReader c, string e, string f, ref LicenseCallback l)
			{
				if (string.Compare(e, f, true) != 0)
				{
					return false;
				}
				string @string = c.ReadString();
				byte[] array = Convert.FromBase64String(@string);
				LicenseCallback value = new LicenseCallback(array);
				l = value;
				return true;
			}

			private const int paddingSignType = 1;

			private const int paddingEncryptType = 2;

			internal static byte[] DigestInfoPrefix;

			/// <summary>
			/// Length in bytes of the modulus and of every raw block.
			/// </summary>
			internal int KeyBytes;

			internal MachineLicenseProvider.LicenseCallback Modulus;

			internal MachineLicenseProvider.LicenseCallback Exponent;

			internal MachineLicenseProvider.LicenseCallback PrimeP;

			internal MachineLicenseProvider.LicenseCallback PrimeQ;

			internal MachineLicenseProvider.LicenseCallback DpExponent;

			internal MachineLicenseProvider.LicenseCallback DqExponent;

			internal MachineLicenseProvider.LicenseCallback InverseQ;

			internal MachineLicenseProvider.LicenseCallback PrivateExponent;
		}

		internal partial class LicenseCallback
		{
			/// <summary>
			/// The ComparisonResult argument only selects this overload; it allocates size zeroed
			/// words and treats all as used, so callers Normalize after filling them.
			/// </summary>
			public LicenseCallback(MachineLicenseProvider.LicenseCallback.ComparisonResult dummy, uint size)
			{
				this.wordCount = 1u;
				this.words = new uint[size];
				this.wordCount = size;
			}

			public LicenseCallback(MachineLicenseProvider.LicenseCallback bi)
			{
				this.wordCount = 1u;
				// Cloning keeps the copy independent of later changes to bi's words.
				this.words = (uint[])bi.words.Clone();
				this.wordCount = bi.wordCount;
			}

			/// <summary>
			/// size must be at least bi.wordCount; extra words stay zero.
			/// </summary>
			public LicenseCallback(MachineLicenseProvider.LicenseCallback bi, uint size)
			{
				this.wordCount = 1u;
				this.words = new uint[size];
				for (uint num = 0U; num < bi.wordCount; num++)
				{
					this.words[num] = bi.words[num];
				}
				this.wordCount = bi.wordCount;
			}

			/// <summary>
			/// Reads big-endian bytes: groups of four from the end fill words[0] upward, and a 1 to
			/// 3 byte remainder at the front becomes the top word. For {01 02 03 04 05}, words[0]
			/// is 0x02030405 and words[1] is 0x01.
			/// </summary>
			public LicenseCallback(byte[] inData)
			{
				this.wordCount = 1u;
				this.wordCount = (uint)(inData.Length >> 2);
				int num = inData.Length & 3;
				if (num != 0)
				{
					this.wordCount += 1u;
				}
				this.words = new uint[this.wordCount];
				int num2 = inData.Length - 1;
				int num3 = 0;
				while (num2 >= 3)
				{
					this.words[num3] = (uint)inData[num2 - 3] << 24 | (uint)inData[num2 - 2] << 16 | (uint)inData[num2 - 1] << 8 | inData[num2];
					num2 -= 4;
					num3++;
				}
				switch (num)
				{
				case 1:
					this.words[this.wordCount - 1u] = inData[0];
					break;
				case 2:
					this.words[this.wordCount - 1u] = (uint)inData[0] << 8 | inData[1];
					break;
				case 3:
					this.words[this.wordCount - 1u] = (uint)inData[0] << 16 | (uint)inData[1] << 8 | inData[2];
					break;
				}
				this.Normalize();
			}

			public LicenseCallback(uint ui)
			{
				this.wordCount = 1u;
				this.words = new uint[]
				{
					ui
				};
			}

			public LicenseCallback(ulong ul)
			{
				// The low half goes in words[0]; Normalize then drops a zero high word, so 5UL
				// ends with wordCount 1.
				this.wordCount = 1u;
				this.words = new uint[]
				{
					(uint)ul,
					(uint)(ul >> 32)
				};
				this.wordCount = 2u;
				this.Normalize();
			}

			public static implicit operator MachineLicenseProvider.LicenseCallback(uint value)
			{
				return new MachineLicenseProvider.LicenseCallback(value);
			}

			public static implicit operator MachineLicenseProvider.LicenseCallback(int value)
			{
				// The type holds only non-negative values, so negative ints are refused.
				if (value < 0)
				{
					throw new ArgumentOutOfRangeException(cx.FeatureFlags.atu(9482));
				}
				return new MachineLicenseProvider.LicenseCallback((uint)value);
			}

			public static implicit operator MachineLicenseProvider.LicenseCallback(ulong value)
			{
				return new MachineLicenseProvider.LicenseCallback(value);
			}

			/// <summary>
			/// Zero operands return a copy, so the result never shares storage with an operand.
			/// </summary>
			public static MachineLicenseProvider.LicenseCallback operator +(MachineLicenseProvider.LicenseCallback bi1, MachineLicenseProvider.LicenseCallback bi2)
			{
				if (bi1 == 0U)
				{
					return new MachineLicenseProvider.LicenseCallback(bi2);
				}
				if (bi2 == 0U)
				{
					return new MachineLicenseProvider.LicenseCallback(bi1);
				}
				return MachineLicenseProvider.LicenseCallback.BigNumberMath.Y9xlvBEwqh(bi1, bi2);
			}

			/// <summary>
			/// Results are never negative: a zero left operand with a non-zero right one, or a
			/// smaller left operand, throws ArithmeticException.
			/// </summary>
			public static MachineLicenseProvider.LicenseCallback operator -(MachineLicenseProvider.LicenseCallback bi1, MachineLicenseProvider.LicenseCallback bi2)
			{
				if (bi2 == 0U)
				{
					return new MachineLicenseProvider.LicenseCallback(bi1);
				}
				if (bi1 == 0U)
				{
					throw new ArithmeticException();
				}
				switch (MachineLicenseProvider.LicenseCallback.BigNumberMath.wmWlcaHbRg(bi1, bi2))
				{
				case MachineLicenseProvider.LicenseCallback.ComparisonResult.Equal:
					return 0;
				case MachineLicenseProvider.LicenseCallback.ComparisonResult.Greater:
					return MachineLicenseProvider.LicenseCallback.BigNumberMath.Ubplj0keOF(bi1, bi2);
				case MachineLicenseProvider.LicenseCallback.ComparisonResult.Less:
					throw new ArithmeticException();
				default:
					throw new Exception();
				}
			}

			/// <summary>
			/// For positive i the remainder from ng9looXuQZ is returned; for negative i that call
			/// gets -i and its result is negated.
			/// </summary>
			public static int operator %(MachineLicenseProvider.LicenseCallback bi, int i)
			{
				if (i > 0)
				{
					return (int)MachineLicenseProvider.LicenseCallback.BigNumberMath.ng9looXuQZ(bi, (uint)i);
				}
				return -(int)MachineLicenseProvider.LicenseCallback.BigNumberMath.ng9looXuQZ(bi, (uint)(-i));
			}

			public static uint operator %(MachineLicenseProvider.LicenseCallback bi, uint ui)
			{
				return MachineLicenseProvider.LicenseCallback.BigNumberMath.ng9looXuQZ(bi, ui);
			}

			/// <summary>
			/// Takes element 1 of the pair UUwlC1E7RY returns; operator / takes element 0 of the
			/// same call.
			/// </summary>
			public static MachineLicenseProvider.LicenseCallback operator %(MachineLicenseProvider.LicenseCallback bi1, MachineLicenseProvider.LicenseCallback bi2)
			{
				return MachineLicenseProvider.LicenseCallback.BigNumberMath.UUwlC1E7RY(bi1, bi2)[1];
			}

			/// <summary>
			/// Divisors of zero or less throw ArithmeticException.
			/// </summary>
			public static MachineLicenseProvider.LicenseCallback operator /(MachineLicenseProvider.LicenseCallback bi, int i)
			{
				if (i > 0)
				{
					return MachineLicenseProvider.LicenseCallback.BigNumberMath.GNdlA6lBa3(bi, (uint)i);
				}
				throw new ArithmeticException();
			}

			public static MachineLicenseProvider.LicenseCallback operator /(MachineLicenseProvider.LicenseCallback bi1, MachineLicenseProvider.LicenseCallback bi2)
			{
				return MachineLicenseProvider.LicenseCallback.BigNumberMath.UUwlC1E7RY(bi1, bi2)[0];
			}

			public static MachineLicenseProvider.LicenseCallback operator *(MachineLicenseProvider.LicenseCallback bi1, MachineLicenseProvider.LicenseCallback bi2)
			{
				if (bi1 == 0U)
				{
					return 0;
				}
				if (bi2 == 0U)
				{
					return 0;
				}
				// wordCount must not exceed the allocated words, since XlllzVZIlC reads that many
				// from each operand.
				if (bi1.words.Length < bi1.wordCount)
				{
					throw new IndexOutOfRangeException(cx.FeatureFlags.atu(9496));
				}
				if (bi2.words.Length < bi2.wordCount)
				{
					throw new IndexOutOfRangeException(cx.FeatureFlags.atu(9532));
				}
				// An m-word times an n-word number fits in m + n words, so the buffer cannot
				// overflow; Normalize trims unused top words.
				MachineLicenseProvider.LicenseCallback product = new MachineLicenseProvider.LicenseCallback(MachineLicenseProvider.LicenseCallback.ComparisonResult.Greater, bi1.wordCount + bi2.wordCount);
				MachineLicenseProvider.LicenseCallback.BigNumberMath.XlllzVZIlC(bi1.words, 0U, bi1.wordCount, bi2.words, 0U, bi2.wordCount, product.words, 0U);
				product.Normalize();
				return product;
			}

			/// <summary>
			/// Negative factors throw; 0 and 1 are answered directly without calling qOglXZP1Xb.
			/// </summary>
			public static MachineLicenseProvider.LicenseCallback operator *(MachineLicenseProvider.LicenseCallback bi, int i)
			{
				if (i < 0)
				{
					throw new ArithmeticException();
				}
				if (i == 0)
				{
					return 0;
				}
				if (i == 1)
				{
					return new MachineLicenseProvider.LicenseCallback(bi);
				}
				return MachineLicenseProvider.LicenseCallback.BigNumberMath.qOglXZP1Xb(bi, (uint)i);
			}

			public static MachineLicenseProvider.LicenseCallback operator <<(MachineLicenseProvider.LicenseCallback bi, int shiftVal)
			{
				return MachineLicenseProvider.LicenseCallback.BigNumberMath.uBOlP9IjZx(bi, shiftVal);
			}

			public static MachineLicenseProvider.LicenseCallback operator >>(MachineLicenseProvider.LicenseCallback bi, int shiftVal)
			{
				return MachineLicenseProvider.LicenseCallback.BigNumberMath.XPIlkZC1qE(bi, shiftVal);
			}

			/// <summary>
			/// Counts from the top set bit of the highest word plus 32 per lower word: words {5, 1}
			/// give 1 + 32 = 33. Zero gives 0.
			/// </summary>
			public int BitLength()
			{
				this.Normalize();
				uint num = this.words[this.wordCount - 1u];
				uint num2 = 2147483648U;
				uint num3 = 32U;
				while (num3 > 0U && (num & num2) == 0U)
				{
					num3 -= 1U;
					num2 >>= 1;
				}
				num3 += (this.wordCount - 1U) * 32U;
				return (int)num3;
			}

			/// <summary>
			/// bitNum &gt;&gt; 5 picks the word and bitNum &amp; 31 the bit; OR-ing the mask leaves
			/// the word unchanged only when the bit is already set.
			/// </summary>
			public bool TestBit(int bitNum)
			{
				if (bitNum < 0)
				{
					throw new IndexOutOfRangeException(cx.FeatureFlags.atu(9568));
				}
				uint num = (uint)(bitNum >> 5);
				byte b = (byte)(bitNum & 31);
				uint num2 = 1U << b;
				return (this.words[num] | num2) == this.words[num];
			}

			public byte[] ToBytes()
			{
				return this.EncodeBytes();
			}

			/// <summary>
			/// Produces minimal big-endian bytes: zero becomes a single 0 byte, otherwise ceil(bits
			/// / 8) bytes. For 33 bits that is 5 bytes, with 1 byte from the top word and 4 from
			/// the next.
			/// </summary>
			public byte[] EncodeBytes()
			{
				if (this == 0U)
				{
					return new byte[1];
				}
				int num = this.BitLength();
				int num2 = num / 8;
				if ((num & 7) != 0)
				{
					num2++;
				}
				byte[] array = new byte[num2];
				// Only the top word may contribute fewer than 4 bytes; num2 & 3 gives how many,
				// with 0 meaning a full 4.
				int num3 = num2 & 3;
				if (num3 == 0)
				{
					num3 = 4;
				}
				int num4 = 0;
				for (int num5 = (int)this.wordCount - 1; num5 >= 0; num5--)
				{
					uint num6 = this.words[num5];
					for (int num7 = num3 - 1; num7 >= 0; num7--)
					{
						array[num4 + num7] = (byte)(num6 & 255U);
						num6 >>= 8;
					}
					num4 += num3;
					num3 = 4;
				}
				return array;
			}

			/// <summary>
			/// Normalizing first lets a value with zero high words, such as one built by the size
			/// constructor, still equal a single uint.
			/// </summary>
			public static bool operator ==(MachineLicenseProvider.LicenseCallback bi, uint ui)
			{
				if (bi.wordCount != 1U)
				{
					bi.Normalize();
				}
				return bi.wordCount == 1U && bi.words[0] == ui;
			}

			public static bool operator !=(MachineLicenseProvider.LicenseCallback bi, uint ui)
			{
				if (bi.wordCount != 1U)
				{
					bi.Normalize();
				}
				return bi.wordCount != 1U || !(bi.words[0] == ui);
			}

			public static bool operator ==(MachineLicenseProvider.LicenseCallback bi1, MachineLicenseProvider.LicenseCallback bi2)
			{
				// Two references to the same object, or two nulls, are equal; one null operand
				// gives false before wmWlcaHbRg is called.
				return object.ReferenceEquals(bi1, bi2) || !object.ReferenceEquals(bi1, null) && !object.ReferenceEquals(bi2, null) && MachineLicenseProvider.LicenseCallback.BigNumberMath.wmWlcaHbRg(bi1, bi2) == MachineLicenseProvider.LicenseCallback.ComparisonResult.Equal;
			}

			public static bool operator !=(MachineLicenseProvider.LicenseCallback bi1, MachineLicenseProvider.LicenseCallback bi2)
			{
				return !(bi1 == bi2);
			}

			/// <summary>
			/// Each relational operator compares the ComparisonResult from wmWlcaHbRg against
			/// Equal, so they depend on the enum's member order.
			/// </summary>
			public static bool operator >(MachineLicenseProvider.LicenseCallback bi1, MachineLicenseProvider.LicenseCallback bi2)
			{
				return MachineLicenseProvider.LicenseCallback.BigNumberMath.wmWlcaHbRg(bi1, bi2) > MachineLicenseProvider.LicenseCallback.ComparisonResult.Equal;
			}

			public static bool operator <(MachineLicenseProvider.LicenseCallback bi1, MachineLicenseProvider.LicenseCallback bi2)
			{
				return MachineLicenseProvider.LicenseCallback.BigNumberMath.wmWlcaHbRg(bi1, bi2) < MachineLicenseProvider.LicenseCallback.ComparisonResult.Equal;
			}

			public static bool operator >=(MachineLicenseProvider.LicenseCallback bi1, MachineLicenseProvider.LicenseCallback bi2)
			{
				return MachineLicenseProvider.LicenseCallback.BigNumberMath.wmWlcaHbRg(bi1, bi2) >= MachineLicenseProvider.LicenseCallback.ComparisonResult.Equal;
			}

			public static bool operator <=(MachineLicenseProvider.LicenseCallback bi1, MachineLicenseProvider.LicenseCallback bi2)
			{
				return MachineLicenseProvider.LicenseCallback.BigNumberMath.wmWlcaHbRg(bi1, bi2) <= MachineLicenseProvider.LicenseCallback.ComparisonResult.Equal;
			}

			public MachineLicenseProvider.LicenseCallback.ComparisonResult CompareTo(MachineLicenseProvider.LicenseCallback bi)
			{
				return MachineLicenseProvider.LicenseCallback.BigNumberMath.wmWlcaHbRg(this, bi);
			}

			/// <summary>
			/// Trims zero high words but keeps at least one, so zero is stored as wordCount 1 with
			/// words[0] = 0.
			/// </summary>
			private void Normalize()
			{
				while (this.wordCount > 0U && this.words[this.wordCount - 1U] == 0U)
				{
					this.wordCount -= 1U;
				}
				if (this.wordCount == 0U)
				{
					this.wordCount += 1U;
				}
			}

			/// <summary>
			/// Number of words in use; words may be longer, and entries past wordCount are not part
			/// of the value.
			/// </summary>
			private uint wordCount;

			private uint[] words;
		}
	}
}
