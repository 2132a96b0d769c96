/*
 * Finds, locks and reads license files for each machine, turns their key values into a license
 * state, keeps a few activation values in the current user's registry, and checks the license at
 * startup for console runs. LicenseFile builds a path from the product name and a hardware id, and
 * does its file work under a named mutex derived from the file name. FileLicense.Refresh makes its
 * LicenseFile load the file through LicenseHost, then applies the key values returned by
 * LicenseHost.Current2. ExpressLicense wraps another resolved license and reports a fixed
 * perpetual edition. ActivationGuard.ResetOptions consults LicenseManager2 and ends the process or
 * throws when an offline, non-trial run has no license.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Devart.ComponentModel;
using Devart.ComponentModel.Extensions;
using Devart.Shell;
using Devart.Shell.Core;
using Newtonsoft.Json;
using App.Licensing.LicenseEvents;
using aw;
using bx;
using dk;
using HardwareLocking;
using LicenseConfiguration;
using LicenseState;
using Licensing.Express;
using Licensing.Notifications;
using Licensing.Options;
using Licensing.Registry;
using Licensing.Status;
using Licensing.Storage;
using ServiceLocation;
using AppHost;
using ActivationTypes;

namespace Licensing.Storage
{
	/// <summary>
	/// Stands for one license file at a fixed path bound to one hardware id; instances are cheap
	/// and several may point at the same file, so coordination relies on the mutex name rather than
	/// on object identity.
	/// </summary>
	internal class LicenseFile
	{
		private readonly string path;

		private readonly string hardwareId;

		private readonly IProductInfo productInfo;

		/// <summary>
		/// Raised only by DeleteAndNotify; kept as a raw field so the event accessors can swap it
		/// atomically.
		/// </summary>
		private EventHandler<EventArgs> changed;

		private LicenseFile(IProductInfo productInfo, string path, string hardwareId)
		{
			this.path = path;
			this.hardwareId = hardwareId;
			this.productInfo = productInfo;
		}

		/// <summary>
		/// Example: ProductName "Data Compare" and hardware id H give "&lt;license
		/// folder&gt;/datacompare_H.lic".
		/// </summary>
		public LicenseFile(IProductInfo productInfo, LicenseSettings settings, string hardwareId)
			: this(productInfo, Path.Combine(settings.GetLicenseFolder(), BuildFileName(productInfo, hardwareId)), hardwareId)
		{
		}

		public string GetFilePath()
		{
			return path;
		}

		public string HardwareId => hardwareId;

		/// <summary>
		/// The folder holding the file; the write methods create it on demand and the restore
		/// method searches it for older files.
		/// </summary>
		public string Location => Path.GetDirectoryName(GetFilePath());

		public IProductInfo GetProductInfo()
		{
			return productInfo;
		}

		/// <summary>
		/// Loads the file through LicenseHost.Load rather than deleting it, retrying up to 100
		/// times with a 10 ms pause after each IOException, so another process briefly holding the
		/// file costs at most about one second; other exceptions escape, and if every try fails the
		/// method returns without reporting it.
		/// </summary>
		public void TryDeleteFile()
		{
			using (AcquireLock())
			{
				for (int num = 100; num > 0; num--)
				{
					try
					{
						LicenseHost.Load(GetFilePath());
						break;
					}
					catch (IOException)
					{
					}
					Thread.Sleep(10);
				}
			}
		}

		/// <summary>
		/// Seeds a missing license file by copying an older one from the same folder; an existing
		/// file is never replaced.
		/// </summary>
		public void RestoreFromPreviousVersion()
		{
			using (AcquireLock())
			{
				if (System.IO.File.Exists(GetFilePath()))
				{
					return;
				}
				// Example: "Data Compare" gives the key "datacompare" and the abbreviation "dc".
				string productKey = GetProductKey(GetProductInfo());
				string abbreviation = GetProductAbbreviation(GetProductInfo());
				Regex regex = new Regex(productKey + "_(\\d+)_(\\d+)_");
				Regex regex2 = new Regex(abbreviation + "_(\\d+)_(\\d+)_");
				// Candidates are files whose path has key_major_minor_ in it, newest version
				// first; Version compares numerically, so 5_10 outranks 5_9.
				string text = (from e in Directory.GetFiles(Location, productKey + "*").Select(f => (file: f, version: ParseVersion(f, regex))).Where(e => e.version != null).OrderByDescending(e => e.version)
							   select e.file).FirstOrDefault();

				if (text == null)
				{
					// Falls back to the abbreviated name, with the same highest-version choice.
					text = (from e in Directory.GetFiles(Location, abbreviation + "*").Select(f => (file: f, version: ParseVersion(f, regex2))).Where(e => e.version != null).OrderByDescending(e => e.version)
							select e.file).FirstOrDefault();
				}

				if (text == null)
				{
					// Last resort: any file starting with the key whose full path has no hyphen,
					// which skips names that carry a hyphenated hardware id.
					text = Directory.GetFiles(Location, productKey + "*").Where(file => !file.Contains("-")).FirstOrDefault();
				}

				if (text != null)
				{
					// The source is locked under its own file name while the target lock is still
					// held; File.Copy does not overwrite, which is sound here because the target
					// was found missing under that same lock.
					using (new LicenseFile(GetProductInfo(), text, HardwareId).AcquireLock())
					{
						System.IO.File.Copy(text, GetFilePath());
					}
				}
			}
		}

		public void WriteBytes(byte[] data)
		{
			using (AcquireLock())
			{
				// WriteAllBytes does not create folders, so the folder is made first on a fresh
				// machine.
				Directory.CreateDirectory(Location);
				System.IO.File.WriteAllBytes(GetFilePath(), data);
			}
		}

		public void CopyFrom(string sourcePath)
		{
			using (AcquireLock())
			{
				Directory.CreateDirectory(Location);
				// Unlike the restore path, this copy replaces an existing license file.
				System.IO.File.Copy(sourcePath, GetFilePath(), overwrite: true);
			}
		}

		public void DeleteAndNotify()
		{
			using (AcquireLock())
			{
				if (System.IO.File.Exists(GetFilePath()))
				{
					System.IO.File.Delete(GetFilePath());
				}
				// Handlers run while the mutex is still held, so a handler that touches the same
				// file from another thread or process waits for this call to finish.
				this.changed?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Lists one LicenseFile per hardware id found among files starting with the product key; a
		/// missing folder makes Directory.GetFiles throw.
		/// </summary>
		public static IEnumerable<LicenseFile> GetLicenseFiles(LicenseSettings settings, IProductInfo productInfo)
		{
			string text = settings.GetLicenseFolder();
			string searchPattern = CreateFileNameBuilder(productInfo)?.ToString() + "*";
			string[] files = Directory.GetFiles(text, searchPattern);
			Dictionary<string, LicenseFile> dictionary = new Dictionary<string, LicenseFile>();
			string[] array = files;
			foreach (string text2 in array)
			{
				// Files with no recognisable hardware id are skipped; when two files carry the
				// same id, the one enumerated later wins.
				string text3 = ExtractHardwareId(text2);
				if (text3 != null)
				{
					dictionary[text3] = new LicenseFile(productInfo, text2, text3);
				}
			}
			return dictionary.Values;
		}

		/// <summary>
		/// True when any license file in the folder is bound to a hardware id other than the one
		/// given; the comparison is ordinal, so case differences count as different ids.
		/// </summary>
		public static bool HasOtherHardwareLicense(LicenseSettings settings, IProductInfo productInfo, string hardwareId)
		{
			return GetLicenseFiles(settings, productInfo).Any((LicenseFile l) => l.HardwareId != hardwareId);
		}

		public event EventHandler<EventArgs> Changed
		{
			add
			{
				// Lock-free add: the new delegate is stored only if the field still holds the
				// value read, otherwise the loop retries with the value another thread put there.
				EventHandler<EventArgs> eventHandler2 = this.changed;
				EventHandler<EventArgs> eventHandler;
				do
				{
					eventHandler = eventHandler2;
					EventHandler<EventArgs> value2 = (EventHandler<EventArgs>)Delegate.Combine(eventHandler, value);
					eventHandler2 = Interlocked.CompareExchange(ref this.changed, value2, eventHandler);
				}
				while (eventHandler2 != eventHandler);
			}
			remove
			{
				EventHandler<EventArgs> eventHandler2 = this.changed;
				EventHandler<EventArgs> eventHandler;
				do
				{
					eventHandler = eventHandler2;
					EventHandler<EventArgs> value2 = (EventHandler<EventArgs>)Delegate.Remove(eventHandler, value);
					eventHandler2 = Interlocked.CompareExchange(ref this.changed, value2, eventHandler);
				}
				while (eventHandler2 != eventHandler);
			}
		}

		private IDisposable AcquireLock()
		{
			// The mutex is named after the file name alone, without the folder, so every caller
			// working with the same file name, in any process, shares one lock.
			return new Mutex(initiallyOwned: false, Path.GetFileName(GetFilePath())).Acquire(true);
		}

		private static string ExtractHardwareId(string fileName)
		{
			// Matches six groups of four uppercase hex digits joined by hyphens anywhere in the
			// path; lowercase hex does not match.
			string pattern = "([0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{4})";
			Match match = Regex.Match(fileName, pattern);
			if (!match.Success)
			{
				return null;
			}
			return match.Groups[1].Value;
		}

		private static StringBuilder CreateFileNameBuilder(IProductInfo productInfo)
		{
			return new StringBuilder(GetProductKey(productInfo));
		}

		private static string BuildFileName(IProductInfo productInfo, string hardwareId)
		{
			StringBuilder stringBuilder = CreateFileNameBuilder(productInfo);
			stringBuilder.Append("_").Append(hardwareId);
			stringBuilder.Append(".lic");
			return stringBuilder.ToString();
		}

		private static string GetProductKey(IProductInfo productInfo)
		{
			return productInfo.GetString("ProductName").ToLowerInvariant().Replace(" ", string.Empty);
		}

		private static string GetProductAbbreviation(IProductInfo productInfo)
		{
			// Takes the first letter of each space-separated word; the empty pieces that repeated
			// spaces produce are skipped, so "Data  Compare" still gives "dc".
			string text = productInfo.GetString("ProductName").ToLowerInvariant();
			StringBuilder stringBuilder = new StringBuilder(20);
			string[] array = text.Split(' ');
			foreach (string text2 in array)
			{
				if (text2.Length > 0 && text2 != " ")
				{
					stringBuilder.Append(text2[0]);
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Returns null when the pattern is absent, which removes the file from the version
		/// ranking; "x_5_2_y" gives version 5.2.
		/// </summary>
		internal static Version ParseVersion(string fileName, Regex regex)
		{
			Match match = regex.Match(fileName);
			if (!match.Success)
			{
				return null;
			}
			return new Version(int.Parse(match.Groups[1].Value), int.Parse(match.Groups[2].Value));
		}
	}
}

namespace Licensing.Express
{
	/// <summary>
	/// Presents the edition reported as "Exp": type, expiry flag and evaluation flag are fixed,
	/// while number, owner, expiration date and HasExpired come from the wrapped license.
	/// </summary>
	internal class ExpressLicense : ILicenseInfo2
	{
		public static readonly string ExpressEdition;

		private readonly ILicenseInfo2 innerLicense;

		private readonly bool licensed;

		private SortedList keyValueList;

		public ExpressLicense(LicenseFile licenseFile, bool licensed = true)
		{
			keyValueList = new SortedList();
			// The wrapped license comes from the service container, with the license file passed
			// as its argument.
			innerLicense = ServiceContainer.Resolve<ILicenseInfo2>(new object[] { licenseFile });
			this.licensed = licensed;
		}

		public string GetSource()
		{
			return ExpressEdition;
		}

		public bool Licensed => licensed;

		public string LicenseNumber => innerLicense.LicenseNumber;

		public string Edition => "Exp";

		/// <summary>
		/// Taken from LicenseManager2, not from the file.
		/// </summary>
		public string HardwareID => LicenseManager2.HardwareID;

		public SortedList KeyValueList
		{
			get
			{
				return keyValueList;
			}
			private set
			{
				keyValueList = value;
			}
		}

		public LicenseType Type => LicenseType.Perpetual;

		public LicenseType AnalyticsLicenseType => innerLicense.AnalyticsLicenseType;

		public ILicenseOwner Owner => innerLicense.Owner;

		public bool EvaluationEnabled => false;

		public DateTime? ExpirationDate => innerLicense.ExpirationDate;

		/// <summary>
		/// Always false, while HasExpired below reports the wrapped license's real state.
		/// </summary>
		public bool IsExpired => false;

		public bool HasExpired()
		{
			return innerLicense.IsExpired;
		}

		public bool IsPendingActivation() => false;

		public SortedList GetKeyValues() => KeyValueList;

		public SortedList GetProperties() => KeyValueList;

		public bool CheckLicenseValid()
		{
			return innerLicense.CheckLicenseValid();
		}

		/// <summary>
		/// KeyValueList stays empty until the first Refresh.
		/// </summary>
		public void Refresh()
		{
			innerLicense.Refresh();
			UpdateKeyValueList();
		}

		private void UpdateKeyValueList()
		{
			// Copies the wrapped license's values and overrides "Edition" with "Exp", so callers
			// never see the file's own edition here.
			KeyValueList = new SortedList(innerLicense.GetKeyValues())
			{
				["Edition"] = Edition
			};
		}

		/// <summary>
		/// ActivationGuard compares GetSource against this value to recognise this edition.
		/// </summary>
		static ExpressLicense()
		{
			ExpressEdition = "express";
		}
	}
}

namespace Licensing.File
{
	/// <summary>
	/// Turns the key values of a loaded license file into type, edition, expiry and validity; every
	/// property keeps its default until Refresh runs.
	/// </summary>
	internal class FileLicense : ILicenseInfo2
	{
		public const string EditionKey = "Edition";

		public const string CultureKey = "Culture";

		public const string TypeKey = "Type";

		public const string LicenseKey = "License";

		public const string LicenseExpirationDateKey = "LicenseExpirationDate";

		public const string VersionKey = "Version";

		public const string SaasKey = "Saas";

		public const string PerpetualKey = "Perpetual";

		public const string TrialKey = "Trial";

		private LicenseData licenseData;

		private readonly LicenseFile licenseFile;

		private string edition;

		private bool evaluationEnabled;

		private DateTime? expirationDate;

		private string hardwareId;

		private SortedList keyValueList;

		private LicenseType type;

		private ILicenseOwner owner;

		private bool invalid;

		private bool currentVersion;

		public FileLicense(LicenseFile licenseFile)
		{
			keyValueList = new SortedList();
			this.licenseFile = licenseFile;
		}

		public string GetSource()
		{
			return licenseFile.GetFilePath();
		}

		/// <summary>
		/// Perpetual needs a Valid status and a file version equal to the product's major.minor;
		/// Saas and Trial also must not be past their expiration date; any other type is
		/// unlicensed.
		/// </summary>
		public bool Licensed
		{
			get
			{
				if (!Invalid)
				{
					switch (Type)
					{
						case LicenseType.Perpetual:
							if (licenseData.GetStatus() == LicenseMessageId.Valid)
							{
								return IsCurrentVersion();
							}
							return false;
						case LicenseType.Saas:
						case LicenseType.Trial:
							if (licenseData.GetStatus() == LicenseMessageId.Valid && IsCurrentVersion())
							{
								return !IsExpired;
							}
							return false;
					}
				}
				return false;
			}
		}

		public string LicenseNumber
		{
			get
			{
				if (!KeyValueList.Contains("License"))
				{
					return string.Empty;
				}
				return KeyValueList["License"].ToString();
			}
		}

		public string Edition
		{
			get
			{
				return edition;
			}
			private set
			{
				edition = value;
			}
		}

		public bool EvaluationEnabled
		{
			get
			{
				return evaluationEnabled;
			}
			private set
			{
				evaluationEnabled = value;
			}
		}

		public DateTime? ExpirationDate
		{
			get
			{
				return expirationDate;
			}
			private set
			{
				expirationDate = value;
			}
		}

		/// <summary>
		/// ExpirationDate holds only a date, so on the expiration day itself Today is not greater
		/// and the license still counts; it expires the next day. A missing date never expires.
		/// </summary>
		public bool IsExpired
		{
			get
			{
				DateTime date = DateTime.Today;
				DateTime? dateTime = ExpirationDate;
				if (!dateTime.HasValue)
				{
					return false;
				}
				return date > dateTime.GetValueOrDefault();
			}
		}

		public string HardwareID
		{
			get
			{
				return hardwareId;
			}
			private set
			{
				hardwareId = value;
			}
		}

		public SortedList KeyValueList
		{
			get
			{
				return keyValueList;
			}
			private set
			{
				keyValueList = value;
			}
		}

		public LicenseType Type
		{
			get
			{
				return type;
			}
			private set
			{
				type = value;
			}
		}

		public LicenseType AnalyticsLicenseType => Type;

		public ILicenseOwner Owner
		{
			get
			{
				return owner;
			}
			private set
			{
				owner = value;
			}
		}

		public bool Invalid
		{
			get
			{
				return invalid;
			}
			private set
			{
				invalid = value;
			}
		}

		private bool IsCurrentVersion()
		{
			return currentVersion;
		}

		public bool CheckLicenseValid() => Invalid;

		public bool HasExpired() => IsExpired;

		public bool IsPendingActivation() => Invalid;

		public SortedList GetKeyValues() => KeyValueList;

		public SortedList GetProperties() => KeyValueList;

		private void SetIsCurrentVersion(bool value)
		{
			currentVersion = value;
		}

		/// <summary>
		/// Order matters: the file is loaded through LicenseHost first, and only then is
		/// LicenseHost.Current2 read and applied.
		/// </summary>
		public void Refresh()
		{
			this.licenseFile.TryDeleteFile();
			Apply(LicenseHost.Current2());
		}

		/// <summary>
		/// Replaces the state from one LicenseData; an early return or an unknown Type leaves
		/// Edition, Type and ExpirationDate from the previous call unchanged.
		/// </summary>
		private void Apply(LicenseData data)
		{
			licenseData = data;
			Invalid = false;
			HardwareID = data.HardwareID;
			KeyValueList = new SortedList(data.GetKeyValues());
			// Owner is derived from this instance after the new key values are in place.
			Owner = LicenseOwner.FromLicense(this);
			// No edition marks the license invalid, which makes Licensed false whatever the type.
			if (!data.GetKeyValues().ContainsKey("Edition"))
			{
				Invalid = true;
				return;
			}
			Edition = data.GetKeyValues()["Edition"].ToString();
			// A missing "Version" becomes "0.0", which matches only a product whose version is
			// 0.0.
			SetIsCurrentVersion(MatchesProductVersion(data.GetKeyValues().ContainsKey("Version") ? data.GetKeyValues()["Version"].ToString() : "0.0"));
			switch (data.GetKeyValues()["Type"].ToString())
			{
				case "Saas":
					ApplySaas(data);
					break;
				case "Perpetual":
					ApplyPerpetual(data);
					break;
				case "Trial":
					ApplyTrial(data);
					break;
			}
		}

		/// <summary>
		/// Compares major and minor only: "5.2.110" matches product 5.2, "5.3" does not; text that
		/// Version cannot parse, including a single number such as "5", gives false.
		/// </summary>
		private bool MatchesProductVersion(string versionText)
		{
			try
			{
				Version version = new Version(versionText);
				return this.licenseFile.GetProductInfo().Version.Major == version.Major && this.licenseFile.GetProductInfo().Version.Minor == version.Minor;
			}
			catch
			{
				return false;
			}
		}

		private void ApplyTrial(LicenseData data)
		{
			Type = LicenseType.Trial;
			EvaluationEnabled = true;
			ExpirationDate = ParseExpirationDate(data);
		}

		private void ApplyPerpetual(LicenseData data)
		{
			Type = LicenseType.Perpetual;
			EvaluationEnabled = false;
			ExpirationDate = ParseExpirationDate(data);
		}

		private void ApplySaas(LicenseData data)
		{
			Type = LicenseType.Saas;
			EvaluationEnabled = false;
			ExpirationDate = ParseExpirationDate(data);
		}

		private DateTime? ParseExpirationDate(LicenseData data)
		{
			// Parsed with the invariant culture and cut to the date; unparsable text gives null,
			// which IsExpired treats as never expiring.
			if (!DateTime.TryParse(data.GetKeyValues()["LicenseExpirationDate"].ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out var result))
			{
				return null;
			}
			return result.Date;
		}
	}
}

namespace Licensing.Registry2
{
	/// <summary>
	/// Keeps activation values under
	/// HKCU\Software\&lt;CompanyName&gt;\&lt;ConfigFolderName&gt;\Activation; every read or write
	/// tolerates a missing key and swallows registry errors, so failures appear as defaults or lost
	/// writes.
	/// </summary>
	internal class RegistryLicenseStore : ILicenseStore
	{
		private const string NotificationsValue = "Notifications";

		private const string LicenseNumberValue = "LicenseNumber";

		private const string UseExpressValue = "UseExpress";

		private const string LockFlagsValue = "LockFlags";

		private const string DeleteInvalidLicenseValue = "DeleteInvalidLicense";

		private static readonly LegacyFormatter formatter = new LegacyFormatter(new byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 }, new byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 });

		/// <summary>
		/// Reads the "UseExpress" value; false when the key or value is missing.
		/// </summary>
		public bool IsRegistered(IProductInfo productInfo)
		{
			using (Microsoft.Win32.RegistryKey regKey = OpenKey(productInfo))
			{
				return ReadBoolean(regKey, "UseExpress");
			}
		}

		public void SetRegistered(IProductInfo productInfo, bool value)
		{
			using (Microsoft.Win32.RegistryKey regKey = OpenKey(productInfo, true))
			{
				WriteBoolean(regKey, "UseExpress", value);
			}
		}

		public LockFlagsSpec GetRecord(IProductInfo productInfo)
		{
			using (Microsoft.Win32.RegistryKey regKey = OpenKey(productInfo))
			{
				string value = ReadString(regKey, "LockFlags");
				if (!string.IsNullOrEmpty(value))
				{
					return LockFlagsSpec.Parse(value);
				}
			}
			return null;
		}

		/// <summary>
		/// Reads the "DeleteInvalidLicense" value.
		/// </summary>
		public bool IsActivated(IProductInfo productInfo)
		{
			using (Microsoft.Win32.RegistryKey regKey = OpenKey(productInfo))
			{
				return ReadBoolean(regKey, "DeleteInvalidLicense");
			}
		}

		public string GetLicenseKey(IProductInfo productInfo)
		{
			using (Microsoft.Win32.RegistryKey regKey = OpenKey(productInfo))
			{
				byte[] array = ReadBinary(regKey, "LicenseNumber");

				if (array != null)
				{
					return StoredOption.Parse(array, null, formatter);
				}
			}
			return null;
		}

		public void SetLicenseKey(IProductInfo productInfo, string value)
		{
			using (Microsoft.Win32.RegistryKey regKey = OpenKey(productInfo, true))
			{
				WriteBinary(regKey, "LicenseNumber", StoredOption.Format(value, null, false, CompareOptions.IgnoreKanaType, null));
			}
		}

		/// <summary>
		/// Null when the value is missing or its JSON cannot be deserialized.
		/// </summary>
		public ExpiryNoticeState GetLicenseMode(IProductInfo productInfo)
		{
			using (Microsoft.Win32.RegistryKey regKey = OpenKey(productInfo))
			{
				try
				{
					string text = ReadString(regKey, "Notifications");

					if (!string.IsNullOrEmpty(text))
					{
						return JsonConvert.DeserializeObject<ExpiryNoticeState>(text);
					}
				}
				catch
				{
				}
			}
			return null;
		}

		public void SetLicenseMode(IProductInfo productInfo, ExpiryNoticeState state)
		{
			using (Microsoft.Win32.RegistryKey regKey = OpenKey(productInfo, true))
			{
				WriteString(regKey, "Notifications", JsonConvert.SerializeObject(state));
			}
		}

		/// <summary>
		/// Opens without creating, so an absent key makes this a no-op; only "LicenseNumber" is
		/// removed.
		/// </summary>
		public void ClearLicense(IProductInfo productInfo)
		{
			using (Microsoft.Win32.RegistryKey regKey = OpenKey(productInfo))
			{
				regKey?.DeleteValue("LicenseNumber", throwOnMissingValue: false);
			}
		}

		/// <summary>
		/// Removes only "UseExpress", leaving the license number in place.
		/// </summary>
		public void RemoveLicense(IProductInfo productInfo)
		{
			using (Microsoft.Win32.RegistryKey regKey = OpenKey(productInfo))
			{
				regKey?.DeleteValue("UseExpress", throwOnMissingValue: false);
			}
		}

		private Microsoft.Win32.RegistryKey OpenKey(IProductInfo productInfo, bool allowCreate = false)
		{
			string name = "Software\\" + productInfo.GetString("CompanyName") + "\\" + productInfo.GetString("ConfigFolderName") + "\\Activation";
			// Opened writable even for reads; null when the key is absent and creation was not
			// asked for.
			Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(name, writable: true);
			if (registryKey == null && allowCreate)
			{
				registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(name);
			}
			return registryKey;
		}

		private bool ReadBoolean(Microsoft.Win32.RegistryKey key, string name, bool defaultValue = false)
		{
			try
			{
				if (key != null)
				{
					// Convert.ToBoolean turns a stored DWORD 1 into true and 0 into false; a value
					// it cannot convert falls back to the default.
					return Convert.ToBoolean(key.GetValue(name, defaultValue));
				}
			}
			catch
			{
			}
			return defaultValue;
		}

		private void WriteBoolean(Microsoft.Win32.RegistryKey key, string name, bool value)
		{
			try
			{
				key?.SetValue(name, value, Microsoft.Win32.RegistryValueKind.DWord);
			}
			catch
			{
			}
		}

		private string ReadString(Microsoft.Win32.RegistryKey key, string name)
		{
			try
			{
				// A value of any non-string kind reads as null.
				return key?.GetValue(name) as string;
			}
			catch
			{
			}
			return null;
		}

		private void WriteString(Microsoft.Win32.RegistryKey key, string name, string value)
		{
			try
			{
				key?.SetValue(name, value, Microsoft.Win32.RegistryValueKind.String);
			}
			catch
			{
			}
		}

		private byte[] ReadBinary(Microsoft.Win32.RegistryKey key, string name)
		{
			try
			{
				return key?.GetValue(name) as byte[];
			}
			catch
			{
			}
			return null;
		}

		private void WriteBinary(Microsoft.Win32.RegistryKey key, string name, byte[] value)
		{
			try
			{
				key?.SetValue(name, value, Microsoft.Win32.RegistryValueKind.Binary);
			}
			catch
			{
			}
		}
	}
}

namespace Licensing.Null
{
	/// <summary>
	/// Does-nothing watcher: handlers added to LicenseChanged are dropped, so it never fires, and
	/// Enabled is stored but not consulted.
	/// </summary>
	internal class NullLicenseProvider : ILicenseWatcher, IDisposable
	{
		public NullLicenseProvider(LicenseFile licenseFile)
		{
		}

		public void Dispose()
		{
		}

		public bool Enabled { get; set; }

		public event EventHandler<LicenseChangedEventArgs> LicenseChanged
		{
			add
			{
			}
			remove
			{
			}
		}
	}
}

namespace Licensing.Activation2
{
	/// <summary>
	/// Startup check for console runs: only isTrial and isOffline change behaviour, while the lock
	/// methods do nothing.
	/// </summary>
	internal class ActivationGuard : ILicenseOptions
	{
		private bool terminateOnFailure;

		private bool isTrial;

		private bool isOffline;

		private readonly bool isActivationCommand;

		public ActivationGuard(IProductInfo productInfo, App.Licensing.LicenseManager2 licenseManager, bool terminateOnFailure, bool unused)
		{
			this.terminateOnFailure = terminateOnFailure;
			// Read once, so later changes to the command line have no effect.
			isActivationCommand = DetectActivationCommand();
		}

		public bool GetIsLocked()
		{
			return false;
		}

		private bool IsActivationCommand()
		{
			return isActivationCommand;
		}

		public bool GetIsOffline()
		{
			return false;
		}

		public bool GetIsTrial() => isTrial;

		public void Lock()
		{
		}

		/// <summary>
		/// Once set to true, later calls cannot clear it.
		/// </summary>
		public void SetIsOffline(bool value)
		{
			isOffline |= value;
		}

		public void SetIsTrial(bool value)
		{
			isTrial = value;
		}

		/// <summary>
		/// Skips the check for an activate or deactivate command, for runs where no notice applies,
		/// and for licensed runs; otherwise it ends the process with exit code 20 or throws.
		/// </summary>
		public void ResetOptions()
		{
			// ShowLicenseNotice prints and sets isTrial, so it is evaluated only after the
			// activation-command test; a licensed run may still have printed a notice.
			if (IsActivationCommand() || !ShowLicenseNotice() || LicenseManager2.IsLicensed())
			{
				return;
			}
			if (terminateOnFailure)
			{
				Devart.Common.UnsafeNativeMethods.TerminateProcess(Devart.Common.UnsafeNativeMethods.GetCurrentProcess(), 20u);

				return;
			}
			throw new OperationCanceledException(LicenseTexts.LookupString("ProductActivationLicenseIsInvalid"));
		}

		public void Unlock()
		{
		}

		/// <summary>
		/// Applies only to offline, non-trial runs; setting isTrial afterwards makes every later
		/// call return false, so the notice appears at most once per instance.
		/// </summary>
		private bool ShowLicenseNotice()
		{
			if (!isOffline || isTrial)
			{
				return false;
			}
			if (!LicenseManager2.IsLicensed())
			{
				WriteError(Devart.DbForge.SR.ActivationActiveLicenseRequired);
			}
			else if (LicenseManager2.License.Type == LicenseType.Trial || LicenseManager2.License.Type == LicenseType.Saas)
			{
				// The evaluation text is left out when the license is the express edition.
				if (LicenseManager2.License.GetSource() != ExpressLicense.ExpressEdition)
				{
					WriteLine(Devart.DbForge.Trial.ProductLicense.EvaluationText + Environment.NewLine);
				}
			}
			isTrial = true;
			return true;
		}

		private bool DetectActivationCommand()
		{
			// Index 0 is the program itself, so only the first real argument is examined; leading
			// slashes are trimmed, so "/activate" and "activate" both match, case-sensitively.
			string[] commandLineArgs = Environment.GetCommandLineArgs();
			if (commandLineArgs.Length > 1)
			{
				string text = commandLineArgs[1].TrimStart('/');
				if (!(text == "activate"))
				{
					return text == "deactivate";
				}
				return true;
			}
			return false;
		}

		private void WriteLine(string text)
		{
			Console.WriteLine(text);
		}

		/// <summary>
		/// Each color read or write is guarded on its own so a console that rejects colors still
		/// gets the message; if reading fails, White is restored afterwards.
		/// </summary>
		private void WriteError(string text)
		{
			ConsoleColor consoleColor = ConsoleColor.White;
			try
			{
				consoleColor = Console.ForegroundColor;
			}
			catch
			{
			}
			try
			{
				Console.ForegroundColor = ConsoleColor.Red;
			}
			catch
			{
			}
			Console.WriteLine(text);
			try
			{
				Console.ForegroundColor = consoleColor;
			}
			catch
			{
			}
		}
	}
}
