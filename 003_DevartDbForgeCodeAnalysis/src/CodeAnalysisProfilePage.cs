/*
 * Base options page for analysis profiles: it fetches the "CodeAnalysisProfiles" option group by
 * name, takes both help keywords from HelpLinks, and edits a profile in a
 * CodeAnalysisProfileEditDialog.
 */
using Devart.DbForge.Controls;
using Devart.Shell;
using Devart.Shell.Common.OptionGroup.Profiles;
using Devart.Shell.Controls;

namespace Devart.DbForge.CodeAnalysis
{
  public abstract class CodeAnalysisProfilePage : ProfileOptionPage
  {
    public CodeAnalysisProfilePage(IIocContainer container)
      : base(container)
    {
    }

    public override string HelpKeyword
    {
      get { return HelpLinks.CodeAnalysisProfiles; }
    }

    protected override string NewProfileDialogHelpKeyword
    {
      get { return HelpLinks.NewProfileDialog; }
    }

    protected override ProfileOptionGroup GetProfileOptionGroup()
    {
      return (ProfileOptionGroup) ServiceManager.Options.GetOptionGroup("CodeAnalysisProfiles");
    }

    protected override SizeableDialog CreateEditProfileDialog(IOptionProfile profile, bool isActive)
    {
      // The profile is cast to CodeAnalysisProfile, so any other IOptionProfile throws
      // InvalidCastException here.
      return new CodeAnalysisProfileEditDialog()
      {
        IsActiveProfile = isActive,
        Profile = (IOptionProfile) (CodeAnalysisProfile) profile
      };
    }
  }
}
