/*
 * Reuses the SSMS2012 logic with version 12.0, so the key is ssms_12.0 and the folder is
 * ...\12.0\Addins.
 */
namespace SetupUtils.PkgdefUpdater
{
  internal class SSMS2014Info : SSMS2012Info
  {
    public override IdeType Type => IdeType.SSMS2014;

    public override string TypeString => Constants.Ssms2014;
    
    public override string VersionString => "12.0";
  }
}
