/*
 * Reuses VS2010Info with version 14.0, read from Software\Microsoft\VisualStudio\14.0\.
 */
namespace SetupUtils.PkgdefUpdater
{
  internal class VS2015Info : VS2010Info
  {
    public override IdeType Type => IdeType.VS2015;

    public override string TypeString => Constants.Vs2015;
    
    public override string VersionString => @"14.0";
  }
}
