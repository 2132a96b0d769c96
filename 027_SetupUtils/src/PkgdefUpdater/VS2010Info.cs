/*
 * Locates Visual Studio 2010 and the later pre-2017 versions through the InstallDir value under
 * Software\Microsoft\VisualStudio\<version>. Subclasses change only the version, and VS2017Info
 * replaces the install lookup. The extensions folder is Extensions in the install directory, and
 * ResetVsixLoading touches a marker file there.
 */
namespace SetupUtils.PkgdefUpdater
{
  using System.IO;

  using Microsoft.Win32;

  internal class VS2010Info : IdeInfo
  {
    public override IdeType Type => IdeType.VS2010;

    public override string TypeString => Constants.Vs2010;
    
    public override string VersionString => "10.0";

    public override string IdeFileName => Constants.Devenv;

    public virtual string GetVersionFolder()
    {
      // Example: "10.0Exp"; VS2017Info adds the instance id.
      return this.VersionString + "Exp";
    }

    protected override string GetInstallDir()
    {
      string registryPath = string.Format(Constants.VSRegistry, this.VersionString);
      return this.GetRegistryValue(registryPath, Constants.VsInstallDir);
    }

    public override string GetIdeFilePath()
    {
      // Without an installation the result is just devenv.exe.
      string installPath = this.GetInstallDir() ?? string.Empty;
      return Path.Combine(installPath, "devenv.exe");
    }

    internal override void ResetVsixLoading()
    {
      string extensionsDir = this.GetExtensionsFolder();
      if (extensionsDir == null)
      {
        return;
      }

      string configFile = Path.Combine(extensionsDir, "extensions.configurationchanged");
      if (File.Exists(configFile))
      {
        // An existing marker gets its write time set to now. Otherwise an empty marker is created,
        // which throws if the Extensions folder does not exist; Reset logs that exception.
        File.SetLastWriteTime(configFile, System.DateTime.Now);
      }
      else
      {
        using (File.Create(configFile))
        { }
      }
    }

    public override string GetExtensionsFolder()
    {
      string installDir = this.GetInstallDir();
      if (string.IsNullOrEmpty(installDir))
      {
        return null;
      }

      return Path.Combine(installDir, "Extensions");
    }
  }
}
