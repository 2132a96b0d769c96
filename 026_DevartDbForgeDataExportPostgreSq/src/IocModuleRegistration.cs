/*
 * Makes DataExportWizard resolvable from the IoC container as a Devart.Shell.IWizard under the key
 * "DataExportWizard", tagged with the DataExport feature.
 */
using Devart.DbForge.Wizards;
using Devart.Shell;

namespace Devart.DbForge.DataExport.PostgreSql
{
  [IocRegistration(Feature = "DataExport")]
  public class IocModuleRegistration : IIocModuleRegistration
  {
    public void Register(IIocContainerBuilder builder)
    {
      builder.Register<DataExportWizard, Devart.Shell.IWizard>("DataExportWizard");
    }
  }
}
