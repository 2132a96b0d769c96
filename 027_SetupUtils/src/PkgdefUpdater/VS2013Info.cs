/*
 * Reuses VS2010Info with version 12.0, read from Software\Microsoft\VisualStudio\12.0\.
 */
namespace SetupUtils.PkgdefUpdater
{
  internal class VS2013Info : VS2010Info
  {
    public override IdeType Type => IdeType.VS2013;

    public override string TypeString => Constants.Vs2013;
    
    public override string VersionString => "12.0";
  }
}
