/*
 * Registers the "CodeAnalysisProfiles" option group, which keeps profile files in a
 * CodeAnalysisProfiles folder under the shell's settings directory and creates each new profile by
 * resolving CodeAnalysisProfile from the container.
 */
using System.IO;
using Devart.Shell;
using Devart.Shell.Common.OptionGroup.Profiles;

namespace Devart.DbForge.CodeAnalysis
{
  [OptionGroup(Name = "CodeAnalysisProfiles", Feature = "CodeAnalysis")]
  internal class CodeAnalysisProfileOptionGroup : ProfileOptionGroup
  {
    public CodeAnalysisProfileOptionGroup(IIocContainer container)
      : base(container)
    {
    }

    public override string DefaulProfileFolder
    {
      get
      {
        return Path.Combine(ServiceManager.Shell.GetDirectory(ShellDirectoryType.Settings),
          "CodeAnalysisProfiles");
      }
    }

    protected override IOptionProfile CreateProfileInternal()
    {
      return container.Resolve<CodeAnalysisProfile>();
    }
  }
}
