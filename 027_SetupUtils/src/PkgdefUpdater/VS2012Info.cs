/*
 * Reuses VS2010Info with version 11.0, read from Software\Microsoft\VisualStudio\11.0\.
 */
namespace SetupUtils.PkgdefUpdater
{
  internal class VS2012Info : VS2010Info
  {
    public override IdeType Type => IdeType.VS2012;

    public override string TypeString => Constants.Vs2012;
    
    public override string VersionString => "11.0";
  }
}
