// Stand-in for the host IDE framework (Devart.Shell): base of an options page that lists the profiles of a provider's
// option group (formatting profiles, code analysis profiles); a derived page names the group and the dialog that
// edits one profile.
using Devart.Shell.Controls;

namespace Devart.Shell.Common.OptionGroup.Profiles
{
    public class ProfileOptionPage : BaseOptionsControl
    {
        protected readonly IIocContainer container;

        public ProfileOptionPage(IIocContainer container)
        {
            this.container = container;
        }

        /// <summary>The help keyword of the dialog asking for a new profile's name.</summary>
        protected virtual string NewProfileDialogHelpKeyword => null;

        /// <summary>The option group holding the profiles the page lists.</summary>
        protected virtual ProfileOptionGroup GetProfileOptionGroup() => null;

        /// <summary>The dialog that edits one profile (null: the profile cannot be edited here).</summary>
        protected virtual SizeableDialog CreateEditProfileDialog(IOptionProfile profile, bool isActive) => null;
    }
}
