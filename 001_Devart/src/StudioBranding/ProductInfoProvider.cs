/*
 * Configures product branding and licensing settings for the shell's product-info base class, and
 * serves product-specific strings, images and the icon. The constructor pushes each setting
 * through the base setters once, so later lookups read values fixed at construction. Several keys
 * share the version text from BuildVersionString(true). The overrides handle only a few
 * identifiers and defer all others to the base implementation.
 */
namespace StudioBranding;

using Devart.DbForge;
using Devart.DbForge.Trial;
using Devart.Shell;
using Devart.Shell.Common;
using ProductInfoCore;
using System;
using System.Drawing;
using System.Globalization;
using UiHelpers;

internal sealed class ProductInfoProvider : ProductInfoBase
{
	public ProductInfoProvider()
	{
		ProductLicense.ExpressAllowed = true;
		SetRegistryKey(string.Concat("dbForge Studio for PostgreSQL.", BuildVersionString(true), "http://www.vendor.example"));
		SetLicenseFileName(string.Concat("dbForge Studio for PostgreSQL.", BuildVersionString(true), "*.*"));
		SetLicenseFilter("Devart PostgreSQL Management tools license (*.*)");
		SetServerName(string.Concat(new string[]
		{
			"EdCommonProductInfo.",
			BuildVersionString(true),
			".KEY"
		}));
		string format = string.Concat(new string[]
		{
			"dbForge Studio for PostgreSQL.",
			BuildVersionString(true),
			".KEY"
		});
		SetDefaultLicenseName(string.Format(CultureInfo.InvariantCulture, format, GetAssemblyVersion().Replace(".", "_"), base.Version));
		SetBuyProductUrl("http://www.vendor.example/dbforge/postgresql/studio/buy.html?edition=" + GetBuildTypeName(BuildType, false));
		SetUpdateInfoKey(string.Concat("dbForge Studio for PostgreSQL.", BuildVersionString(true), ".Update"));
		SetUpdateInfoUrl("http://www.vendor.example/dbforge/postgresql/studio/updates.xml");
		// The same data folder name is used for both documents and projects.
		string dataPath = string.Concat("dbForge Studio for PostgreSQL.", BuildVersionString(true), ".Data");
		SetDocumentsPath(dataPath);
		SetProjectsPath(dataPath);
		SetRestrictedFunctionalityText(string.Format(SR.RestrictedFunctionalityMessage, SR.RestrictedFunctionalityDetails));
		SetLicensingDataServer("https://licensing.vendor.example/LicensingService/ProductLicensing.svc");
		SetCompanyName("http://www.vendor.example");
		SetProviderPath(null);
		SetProductCode("DBF_POSTGRESQL_TOOLS");
		SetDownloadProductName("dbforge-postgresql-studio");
	}

	public override string GetString(ProductInfoString id)
	{
		if (id != ProductInfoString.SplashAuthorsCopyright)
		{
			return base.GetString(id);
		}
		return base.GetString(ProductInfoString.Copyright) + "\r\n";
	}

	/// <summary>
	/// Builds three product images on demand from resources; other ids fall back to the base.
	/// </summary>
	public override Image GetImage(ProductImage id)
	{
		if (id == ProductImage.Splash)
		{
			return ImageHelper.CreateSplashImage(this, Resource.LogoFull);
		}
		if (id == ProductImage.AssemblyLogoSmall)
		{
			// The small logo is rendered from XAML at 48 by 48 pixels.
			return XamlImage.Load(Resource.Logo, 48, 48, true);
		}
		if (id == ProductImage.AssemblyLogoMid)
		{
			return ImageHelper.CombineImages(Resource.About, Resource.Logo);
		}
		return base.GetImage(id);
	}

	protected override Icon LoadIcon()
	{
		return Resource.Studio;
	}
}
