/*
 * Holds the file extensions, IDE executable names, IDE type keys and registry paths shared by the
 * updater. The type keys are compared without regard to case against the IDE type string the
 * caller passes in.
 */
namespace SetupUtils
{
  internal static class Constants
  {
    public const string PkgDefExt = ".pkgdef";
    public const string VsixManifestExt = ".vsixmanifest";
    public const string AddinExt = ".addin";

    public const string Ssms = "ssms";
    public const string Devenv = "devenv";

    public const string Ssms2012 = "SSMS2012";
    public const string Ssms2014 = "SSMS2014";
    public const string Ssms2016 = "SSMS2016";
    public const string Ssms2017 = "SSMS2017";
    public const string Ssms2018 = "SSMS2018";
    public const string Vs2010 = "VS2010";
    public const string Vs2012 = "VS2012";
    public const string Vs2013 = "VS2013";
    public const string Vs2015 = "VS2015";
    public const string Vs2017 = "VS2017";
    public const string Vs2019 = "VS2019";

    /// <summary>
    /// The {0} slot takes an IdeInfo version string: formatting VSRegistry with "14.0" gives
    /// Software\Microsoft\VisualStudio\14.0\, which is read from the 32-bit HKLM view.
    /// </summary>
    public const string VSRegistry = @"Software\Microsoft\VisualStudio\{0}\";
    public const string SSMSRegistry = @"Software\Microsoft\AppEnv\10.0\Apps\ssms_{0}\";
    public const string SSMS2016Registry = @"Software\Microsoft\AppEnv\14.0\Apps\ssms_{0}\";
    public const string SSMS2018Registry = @"Software\Microsoft\AppEnv\15.0\Apps\ssms_{0}\";

    public const string VsInstallDir = @"InstallDir";
    /// <summary>
    /// Names the value holding the SSMS stub executable path; callers take its directory to find
    /// the install folder.
    /// </summary>
    public const string SsmsInstallDir = @"StubExePath";
  }
}
