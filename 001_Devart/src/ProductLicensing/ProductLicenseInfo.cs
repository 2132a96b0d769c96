/*
 * Supplies the shell with product and license information. The constructor reads the executing
 * assembly's ProductInfoAttribute and version to build the product name, title, build name, vendor
 * name and config folder names. Protected setters let a subclass fill in URLs, names and file
 * names. GetString sends each ProductInfoString value through GetInfoString to one stored field or
 * derived string, turning null into empty. License queries go straight to Trial.ProductLicense;
 * ValidateLicense validates there and then copies its edition in, which refreshes the edition code
 * and note through SetEdition and OnEditionChanged.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Reflection;
using StringResources;
using Trial = Devart.DbForge.Trial;
using Utils = Devart.Shell.Common.Utils;
using ShellCore = Devart.Shell;
using Services = Devart.Shell.ServiceManager;

namespace ProductLicensing
{
	internal class ProductLicenseInfo : ShellCore.IProductInfo, ShellCore.ILicenseInfo
	{
		private string edition;

		/// <summary>
		/// Set to empty by the constructor and changed only by OnEditionChanged, for a single
		/// edition value; nothing clears it afterwards.
		/// </summary>
		private string editionNote;

		private string productUrl;

		private string productId;

		/// <summary>
		/// Kept in step with productId by SetProductId: it always holds a fixed looked-up prefix
		/// followed by the id.
		/// </summary>
		private string qualifiedProductId;

		private string purchaseUrl;

		private string upgradeUrl;

		private string supportContact;

		private string productComment;

		private string productDescription;

		private string productSubtitle;

		private string productSlogan;

		private string productFamily;

		private string productTagline;

		private string productHeadline;

		private string readmeFileName;

		private string productNotice;

		private string configFolderName;

		/// <summary>
		/// Cache for the Icon getter; stays null until the first successful LoadIcon.
		/// </summary>
		private Icon icon;

		private string downloadProductName;

		private string installerName;

		private string uninstallerName;

		private string helpFileName;

		/// <summary>
		/// Company name, the separator string and the attribute's config folder name, built once in
		/// the constructor.
		/// </summary>
		private string companyConfigFolderName;

		private string downloadEditionCode;

		/// <summary>
		/// Written only by OnEditionChanged, so it follows edition changes made through SetEdition.
		/// </summary>
		private string editionCode;

		private string productTitle;

		private string productName;

		private string buildName;

		private string vendorProductName;

		private string productFilePath;

		private string smallImagePath;

		private string iconResourceSuffix;

		private string largeImagePath;

		private Version version;

		public ProductLicenseInfo()
		{
			// The image paths and the icon suffix get values before anything else, so GetImage and
			// LoadIcon have something to use even if no setter is called later.
			this.SetSmallImagePath(StringLookup.ItSw0XSWk0(170));
			this.SetIconResourceSuffix(StringLookup.ItSw0XSWk0(188));
			this.SetLargeImagePath(StringLookup.ItSw0XSWk0(206));
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			// The cast result is used without a null check, so the assembly must carry
			// ProductInfoAttribute or the next line throws NullReferenceException.
			ShellCore.ProductInfoAttribute productInfoAttribute = (ShellCore.ProductInfoAttribute)Attribute.GetCustomAttribute(executingAssembly, typeof(ShellCore.ProductInfoAttribute));
			// With no ProductYear the name is just ProductName. Otherwise name and year fill the
			// format at 228, and the result goes through string.Format again with no arguments, so
			// any unescaped brace in it throws FormatException.
			this.SetProductName(string.IsNullOrEmpty(productInfoAttribute.ProductYear) ? productInfoAttribute.ProductName : string.Format(string.Format(StringLookup.ItSw0XSWk0(228), productInfoAttribute.ProductName, productInfoAttribute.ProductYear), new object[0]));
			// Title is the name, then the edition if present, then the prefix if present, each led
			// by the separator at 246. For example, name N with edition E and no prefix gives N,
			// separator, E.
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(this.GetProductName());
			if (!string.IsNullOrEmpty(productInfoAttribute.ProductEdition))
			{
				stringBuilder.Append(StringLookup.ItSw0XSWk0(246)).Append(productInfoAttribute.ProductEdition);
			}
			if (!string.IsNullOrEmpty(productInfoAttribute.ProductPrefix))
			{
				stringBuilder.Append(StringLookup.ItSw0XSWk0(246)).Append(productInfoAttribute.ProductPrefix);
			}
			this.SetProductTitle(stringBuilder.ToString());
			// Setting Length to zero reuses the builder. The build name follows the title pattern
			// with BuildType in place of ProductEdition.
			stringBuilder.Length = 0;
			stringBuilder.Append(this.GetProductName());
			if (!string.IsNullOrEmpty(productInfoAttribute.BuildType))
			{
				stringBuilder.Append(StringLookup.ItSw0XSWk0(246)).Append(productInfoAttribute.BuildType);
			}
			if (!string.IsNullOrEmpty(productInfoAttribute.ProductPrefix))
			{
				stringBuilder.Append(StringLookup.ItSw0XSWk0(246)).Append(productInfoAttribute.ProductPrefix);
			}
			this.SetBuildName(stringBuilder.ToString());
			stringBuilder.Length = 0;
			// The vendor name puts CompanyName and a separator in front of the build-name pattern.
			stringBuilder.Append(productInfoAttribute.CompanyName).Append(StringLookup.ItSw0XSWk0(246)).Append(this.GetProductName());
			if (!string.IsNullOrEmpty(productInfoAttribute.BuildType))
			{
				stringBuilder.Append(StringLookup.ItSw0XSWk0(246)).Append(productInfoAttribute.BuildType);
			}
			if (!string.IsNullOrEmpty(productInfoAttribute.ProductPrefix))
			{
				stringBuilder.Append(StringLookup.ItSw0XSWk0(246)).Append(productInfoAttribute.ProductPrefix);
			}
			this.SetVendorProductName(stringBuilder.ToString());
			stringBuilder.Length = 0;
			stringBuilder.Append(productInfoAttribute.CompanyName).Append(StringLookup.ItSw0XSWk0(246)).Append(productInfoAttribute.ConfigFolderName);
			this.companyConfigFolderName = stringBuilder.ToString();
			this.configFolderName = productInfoAttribute.ConfigFolderName;
			// Taken from the assembly name; SetProductVersion can replace it later.
			this.Version = executingAssembly.GetName().Version;
			this.editionNote = string.Empty;
			// Also fills qualifiedProductId, since SetProductId derives both.
			this.SetProductId(StringLookup.ItSw0XSWk0(252));
		}

		protected string GetEditionCode()
		{
			return this.editionCode;
		}

		private void SetEditionCode(string value)
		{
			this.editionCode = value;
		}

		protected string GetEdition()
		{
			return this.edition;
		}

		protected void SetEdition(string value)
		{
			// Only a real change reaches OnEditionChanged. Setting the same value again, null to
			// null included, leaves the edition code untouched.
			if (this.edition != value)
			{
				this.edition = value;
				this.OnEditionChanged(this.edition);
			}
		}

		/// <summary>
		/// Scans manifest resource names and returns an Icon from the first one ending with the
		/// icon suffix, ignoring case. A null stream moves on to the next name, and null is
		/// returned when none match. Being virtual, a subclass can supply the icon another way.
		/// </summary>
		protected virtual Icon LoadIcon()
		{
			string[] manifestResourceNames = Assembly.GetExecutingAssembly().GetManifestResourceNames();
			foreach (string text in manifestResourceNames)
			{
				if (text.EndsWith(this.GetIconResourceSuffix(), StringComparison.InvariantCultureIgnoreCase))
				{
					Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(text);
					if (manifestResourceStream != null)
					{
						return new Icon(manifestResourceStream);
					}
				}
			}
			return null;
		}

		protected string GetProductTitle()
		{
			return this.productTitle;
		}

		private void SetProductTitle(string value)
		{
			this.productTitle = value;
		}

		protected string GetProductName()
		{
			return this.productName;
		}

		private void SetProductName(string value)
		{
			this.productName = value;
		}

		protected string GetBuildName()
		{
			return this.buildName;
		}

		private void SetBuildName(string value)
		{
			this.buildName = value;
		}

		protected string GetVendorProductName()
		{
			return this.vendorProductName;
		}

		private void SetVendorProductName(string value)
		{
			this.vendorProductName = value;
		}

		protected string GetProductFilePath()
		{
			return this.productFilePath;
		}

		protected void SetProductFilePath(string value)
		{
			this.productFilePath = value;
		}

		protected string GetSmallImagePath()
		{
			return this.smallImagePath;
		}

		protected void SetSmallImagePath(string value)
		{
			this.smallImagePath = value;
		}

		protected string GetIconResourceSuffix()
		{
			return this.iconResourceSuffix;
		}

		protected void SetIconResourceSuffix(string value)
		{
			this.iconResourceSuffix = value;
		}

		protected string GetLargeImagePath()
		{
			return this.largeImagePath;
		}

		protected void SetLargeImagePath(string value)
		{
			this.largeImagePath = value;
		}

		protected void SetProductVersion(Version value)
		{
			this.Version = value;
		}

		protected void SetProductUrl(string value)
		{
			// The prefix at 292 is added only when the value lacks it, so a value that already has
			// it is not prefixed twice. A null value throws on StartsWith.
			if (value.StartsWith(StringLookup.ItSw0XSWk0(292)))
			{
				this.productUrl = value;
				return;
			}
			this.productUrl = StringLookup.ItSw0XSWk0(292) + value;
		}

		/// <summary>
		/// Both ids change together: qualifiedProductId becomes the string at 310 followed by
		/// value.
		/// </summary>
		protected void SetProductId(string value)
		{
			this.productId = value;
			this.qualifiedProductId = StringLookup.ItSw0XSWk0(310) + value;
		}

		protected void SetPurchaseUrl(string value)
		{
			// Same prefix rule as SetProductUrl.
			if (value.StartsWith(StringLookup.ItSw0XSWk0(292)))
			{
				this.purchaseUrl = value;
				return;
			}
			this.purchaseUrl = StringLookup.ItSw0XSWk0(292) + value;
		}

		protected void SetUpgradeUrl(string value)
		{
			// Same prefix rule as SetProductUrl.
			if (value.StartsWith(StringLookup.ItSw0XSWk0(292)))
			{
				this.upgradeUrl = value;
				return;
			}
			this.upgradeUrl = StringLookup.ItSw0XSWk0(292) + value;
		}

		protected void SetSupportContact(string value)
		{
			this.supportContact = value;
		}

		protected void SetProductComment(string value)
		{
			this.productComment = value;
		}

		protected void SetProductDescription(string value)
		{
			this.productDescription = value;
		}

		protected void SetProductSubtitle(string value)
		{
			this.productSubtitle = value;
		}

		protected void SetProductSlogan(string value)
		{
			this.productSlogan = value;
		}

		protected void SetProductFamily(string value)
		{
			this.productFamily = value;
		}

		protected void SetProductTagline(string value)
		{
			this.productTagline = value;
		}

		protected void SetProductHeadline(string value)
		{
			this.productHeadline = value;
		}

		protected void SetProductNotice(string value)
		{
			this.productNotice = value;
		}

		protected void SetDownloadProductName(string value)
		{
			this.downloadProductName = value;
		}

		protected void SetInstallerName(string value)
		{
			this.installerName = value;
		}

		protected void SetUninstallerName(string value)
		{
			this.uninstallerName = value;
		}

		protected void SetHelpFileName(string value)
		{
			this.helpFileName = value;
		}

		protected void SetReadmeFileName(string value)
		{
			this.readmeFileName = value;
		}

		protected void SetDownloadEditionCode(string value)
		{
			this.downloadEditionCode = value;
		}

		/// <summary>
		/// Fills placeholders 0 to 3 of the format at 346. Placeholder 0 is the download product
		/// name and 1 the download edition code. Placeholder 2 is the lowercased edition name when
		/// edition equals the string at 338, else empty. Placeholder 3 is the marker at 328 on an
		/// x86 edition, else empty. The edition test uses ==, so it is ordinal and case-sensitive.
		/// </summary>
		protected virtual string GetDownloadLinkPattern()
		{
			string text = Utils.MiscUtils.IsX86Edition ? StringLookup.ItSw0XSWk0(328) : string.Empty;
			string text2 = (this.edition == StringLookup.ItSw0XSWk0(338)) ? StringLookup.ItSw0XSWk0(338).ToLowerInvariant() : string.Empty;
			return string.Format(StringLookup.ItSw0XSWk0(346), new object[]
			{
				this.downloadProductName,
				this.downloadEditionCode,
				text2,
				text
			});
		}

		public ShellCore.BuildType BuildType
		{
			get
			{
				// Always Licensed, whatever evaluation state the Trial members below report.
				return ShellCore.BuildType.Licensed;
			}
		}

		public Icon Icon
		{
			get
			{
				// While LoadIcon keeps returning null, every read tries again.
				if (this.icon == null)
				{
					this.icon = this.LoadIcon();
				}
				return this.icon;
			}
		}

		public Version Version
		{
			get
			{
				return this.version;
			}
			private set
			{
				this.version = value;
			}
		}

		/// <summary>
		/// A null or empty path returns null without touching resources. Otherwise the bitmap comes
		/// from the runtime type's assembly, which for a subclass can differ from the executing
		/// assembly that LoadIcon searches.
		/// </summary>
		private Image LoadImage(string directory)
		{
			if (string.IsNullOrEmpty(directory))
			{
				return null;
			}
			return Utils.MiscUtils.GetBitmap(this.GetType().Assembly, directory);
		}

		/// <summary>
		/// ApplicationLogo uses the small image path and WelcomePageBackground the large one; every
		/// other kind gives null. Nothing is cached, so each call loads the image again.
		/// </summary>
		public virtual Image GetImage(ShellCore.ProductImage imageType)
		{
			switch (imageType)
			{
			case ShellCore.ProductImage.ApplicationLogo:
				return this.LoadImage(this.GetSmallImagePath());
			case ShellCore.ProductImage.WelcomePageBackground:
				return this.LoadImage(this.GetLargeImagePath());
			default:
				return null;
			}
		}

		public virtual string GetString(ShellCore.ProductInfoString infoType)
		{
			// Never returns null: entries whose field no setter has filled come back empty.
			return this.GetInfoString(infoType) ?? string.Empty;
		}

		/// <summary>
		/// Beta and Trial map to their own looked-up labels; Licensed and any other value give
		/// empty. With addPrefix, only a non-empty label gets the separator at 246 in front, so an
		/// empty result stays empty.
		/// </summary>
		public string GetBuildTypeText(ShellCore.BuildType buildType, bool addPrefix)
		{
			string text = string.Empty;
			ShellCore.BuildType buildType2 = buildType;
			if (buildType2 != ShellCore.BuildType.Beta)
			{
				if (buildType2 == ShellCore.BuildType.Trial)
				{
					text = StringLookup.ItSw0XSWk0(470);
				}
			}
			else
			{
				text = StringLookup.ItSw0XSWk0(456);
			}
			if (addPrefix && text.Length > 0)
			{
				text = StringLookup.ItSw0XSWk0(246) + text;
			}
			return text;
		}

		/// <summary>
		/// Opens the exe configuration of the runtime type's assembly on every call. A missing
		/// setting leaves text empty. Only a value equal to the string at 500 yields a label, and
		/// capsPrefix appends the string at 522 after that label rather than before it.
		/// </summary>
		public string GetConfiguredEditionText(bool capsPrefix)
		{
			Configuration configuration = ConfigurationManager.OpenExeConfiguration(this.GetType().Assembly.Location);
			string text = string.Empty;
			if (configuration.AppSettings.Settings[StringLookup.ItSw0XSWk0(482)] != null)
			{
				text = configuration.AppSettings.Settings[StringLookup.ItSw0XSWk0(482)].Value;
			}
			string text2 = string.Empty;
			if (text == StringLookup.ItSw0XSWk0(500))
			{
				text2 = StringLookup.ItSw0XSWk0(514);
			}
			if (capsPrefix && text2.Length > 0)
			{
				text2 += StringLookup.ItSw0XSWk0(522);
			}
			return text2;
		}

		/// <summary>
		/// Fields never set return null here, and GetString turns that into empty. Values not
		/// listed fall to the default and return empty.
		/// </summary>
		private string GetInfoString(ShellCore.ProductInfoString infoType)
		{
			switch (infoType)
			{
			case ShellCore.ProductInfoString.AboutGroupBoxTitle:
				return StringLookup.ItSw0XSWk0(528);
			case ShellCore.ProductInfoString.AboutCaption:
				// Because it includes the configured-edition text, this entry reads the config
				// file every time it is requested.
				return StringLookup.ItSw0XSWk0(544) + this.GetConfiguredEditionText(true);
			case ShellCore.ProductInfoString.Caption:
				return this.GetProductTitle();
			case ShellCore.ProductInfoString.Copyright:
				return string.Format(Services.Shell.Culture, ShellCore.StringsRes.DevartCopyrightFormat, new object[]
				{
					DateTime.Now.Year.ToString()
				});
			case ShellCore.ProductInfoString.FullCaption:
				return this.GetProductName();
			case ShellCore.ProductInfoString.ProductName:
				return this.GetBuildName();
			case ShellCore.ProductInfoString.FilterName:
				return this.GetVendorProductName();
			case ShellCore.ProductInfoString.ProductNameWithoutRegister:
				return this.GetEditionCode();
			case ShellCore.ProductInfoString.LicenseType:
				return this.edition;
			case ShellCore.ProductInfoString.WindowsRegistryPath:
				return this.productUrl;
			case ShellCore.ProductInfoString.WindowsRegistryPathWin64:
				return this.productId;
			case ShellCore.ProductInfoString.WindowsRegistryPath32And64:
				return this.qualifiedProductId;
			case ShellCore.ProductInfoString.GroupForControlStates:
				return this.purchaseUrl;
			case ShellCore.ProductInfoString.RegistrySubFolderName:
				return this.upgradeUrl;
			case ShellCore.ProductInfoString.QueryStylesFolderName:
				return this.supportContact;
			case ShellCore.ProductInfoString.CompileStylesFolderName:
				return this.productComment;
			case ShellCore.ProductInfoString.ProfilesFolderName:
				return this.productDescription;
			case ShellCore.ProductInfoString.HelpFile:
				return this.productSubtitle;
			case ShellCore.ProductInfoString.HelpIndexFile:
				return this.productFamily;
			case ShellCore.ProductInfoString.HelpSearchEngineFile:
				return this.productTagline;
			case ShellCore.ProductInfoString.HelpRedirectFile:
				return this.productHeadline;
			case ShellCore.ProductInfoString.SampleSolutionFile:
				return this.productSlogan;
			case ShellCore.ProductInfoString.LicenseFileName:
				return this.productNotice;
			case ShellCore.ProductInfoString.ConfigFolderName:
				return this.configFolderName;
			case ShellCore.ProductInfoString.SupportForumURL:
				return this.downloadProductName;
			case ShellCore.ProductInfoString.ShortCompanyName:
				return this.companyConfigFolderName;
			case ShellCore.ProductInfoString.RegistryPathLastUpdatesFormLoadTime:
				// Both of these entries append a looked-up tail to productUrl and then remove
				// every occurrence of the string at 624 from the whole result, the URL part
				// included. If productUrl is null, only the tail remains.
				return (this.productUrl + StringLookup.ItSw0XSWk0(576)).Replace(StringLookup.ItSw0XSWk0(624), string.Empty);
			case ShellCore.ProductInfoString.RegistryPathNotAllowedNotifications:
				return (this.productUrl + StringLookup.ItSw0XSWk0(634)).Replace(StringLookup.ItSw0XSWk0(624), string.Empty);
			case ShellCore.ProductInfoString.UrlASPNET_ClientProvider:
				return this.installerName;
			case ShellCore.ProductInfoString.UrlBusinessObjects:
				return this.uninstallerName;
			case ShellCore.ProductInfoString.UrlLinux_ADO_NET:
				return this.helpFileName;
			case ShellCore.ProductInfoString.UrlMono_ADO_NET:
				return this.editionNote;
			case ShellCore.ProductInfoString.UrlWebSite:
				return this.readmeFileName;
			case ShellCore.ProductInfoString.AssemblyNameMsDev:
				return StringLookup.ItSw0XSWk0(666);
			case ShellCore.ProductInfoString.DownloadLink:
				// Rebuilt on each request from the current edition and download fields.
				return this.GetDownloadLinkPattern();
			case ShellCore.ProductInfoString.LicenseProofName:
				return this.GetLicenseProofPath();
			case ShellCore.ProductInfoString.ProviderRegAssemblyName:
				return this.GetProductFilePath();
			case ShellCore.ProductInfoString.MsDevToolWindowsRegistryPath:
				// Plain concatenation; a null description leaves just the suffix at 760.
				return this.productDescription + StringLookup.ItSw0XSWk0(760);
			default:
				return string.Empty;
			}
		}

		/// <summary>
		/// MapEditionCode throws for an unknown name. By then SetEdition has already stored the new
		/// edition, so the code keeps its previous value and the note is unchanged.
		/// </summary>
		private void OnEditionChanged(string value)
		{
			this.SetEditionCode(ProductLicenseInfo.MapEditionCode(value));
			// Only the edition equal to the string at 338 sets the note. Changing to another
			// edition later keeps the note that was already set.
			if (value == StringLookup.ItSw0XSWk0(338))
			{
				this.editionNote = StringLookup.ItSw0XSWk0(826);
			}
		}

		/// <summary>
		/// Compares the value, ignoring case, against five known edition names and returns the
		/// matching code. Anything else throws InvalidOperationException whose message ends with
		/// the value. This includes null, because string.Equals with null is false.
		/// </summary>
		public static string MapEditionCode(string value)
		{
			if (string.Equals(value, StringLookup.ItSw0XSWk0(920), StringComparison.InvariantCultureIgnoreCase))
			{
				return StringLookup.ItSw0XSWk0(930);
			}
			if (string.Equals(value, StringLookup.ItSw0XSWk0(948), StringComparison.InvariantCultureIgnoreCase))
			{
				return StringLookup.ItSw0XSWk0(958);
			}
			if (string.Equals(value, StringLookup.ItSw0XSWk0(978), StringComparison.InvariantCultureIgnoreCase))
			{
				return StringLookup.ItSw0XSWk0(988);
			}
			if (string.Equals(value, StringLookup.ItSw0XSWk0(1016), StringComparison.InvariantCultureIgnoreCase))
			{
				return StringLookup.ItSw0XSWk0(1026);
			}
			if (string.Equals(value, StringLookup.ItSw0XSWk0(338), StringComparison.InvariantCultureIgnoreCase))
			{
				return StringLookup.ItSw0XSWk0(1050);
			}
			throw new InvalidOperationException(StringLookup.ItSw0XSWk0(1086) + value);
		}

		public string HardwareId
		{
			get
			{
				// These license members all read Trial.ProductLicense rather than fields of this
				// object, so every instance reports the same license state.
				return Trial.ProductLicense.HardwareId;
			}
		}

		public int EvaluationCurrent
		{
			get
			{
				return Trial.ProductLicense.EvaluationCurrent;
			}
		}

		public int EvaluationDaysLeft
		{
			get
			{
				return Trial.ProductLicense.EvaluationDaysLeft;
			}
		}

		public int EvaluationDays
		{
			get
			{
				return Trial.ProductLicense.EvaluationDays;
			}
		}

		public bool EvaluationEnabled
		{
			get
			{
				return Trial.ProductLicense.EvaluationEnabled;
			}
		}

		public bool EvaluationExpired
		{
			get
			{
				return Trial.ProductLicense.EvaluationExpired;
			}
		}

		public ShellCore.ILicenseOwner Owner
		{
			get
			{
				return Trial.ProductLicense.Owner;
			}
		}

		public bool Licensed
		{
			get
			{
				return Trial.ProductLicense.Licensed;
			}
		}

		/// <summary>
		/// Order matters: validation first receives this object and addPrefix. Only afterwards is
		/// the resulting Edition copied in through SetEdition, which recomputes the edition code
		/// and may set the note.
		/// </summary>
		public void ValidateLicense(bool addPrefix = true)
		{
			Trial.ProductLicense.ValidateLicense(this, addPrefix);
			this.SetEdition(Trial.ProductLicense.Edition);
		}

		/// <summary>
		/// Takes the assembly's file name without its extension, appends the suffix at 1134, and
		/// joins the result with the assembly's directory. For example, dir\App.dll becomes dir\App
		/// followed by the suffix.
		/// </summary>
		private string GetLicenseProofPath()
		{
			string text = Path.GetFileNameWithoutExtension(this.GetType().Assembly.Location);
			text += StringLookup.ItSw0XSWk0(1134);
			return Path.Combine(Path.GetDirectoryName(this.GetType().Assembly.Location), text);
		}
	}
}
