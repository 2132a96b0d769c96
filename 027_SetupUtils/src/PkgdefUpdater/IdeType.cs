/*
 * Lists the supported IDE versions, one per IdeInfo subclass.
 */
namespace SetupUtils.PkgdefUpdater
{
  internal enum IdeType
  {
    SSMS2012,
    SSMS2014,
    SSMS2016,
    SSMS2017,
    SSMS2018,
    VS2010,
    VS2012,
    VS2013,
    VS2015,
    VS2017,
    VS2019
  }
}
