/*
 * Same as VS2017Info for a version 16.0 instance; GetIdeInfo builds one for each instance that
 * VS2019 enumerates.
 */
namespace SetupUtils.PkgdefUpdater
{
  using Microsoft.VisualStudio.Setup.Configuration;

  internal class VS2019Info : VS2017Info
  {
    public VS2019Info(ISetupInstance inst) : base(inst)
    { }


    public override IdeType Type => IdeType.VS2019;

    public override string TypeString => Constants.Vs2019;

    public override string VersionString => "16.0";
  }
}
