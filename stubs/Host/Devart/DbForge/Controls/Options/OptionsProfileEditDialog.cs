// Stand-in for the host IDE framework (Devart.DbForge.Controls.Options): base of a dialog that edits one option profile
// (formatting, code analysis); its size is kept under the derived dialog's registry branch, its title names the
// feature and the profile.
using Devart.Shell.Common.OptionGroup.Profiles;
using Devart.Shell.Controls;

namespace Devart.DbForge.Controls.Options
{
    public abstract class OptionsProfileEditDialog : SizeableDialog
    {
        private IOptionProfile profile;

        protected OptionsProfileEditDialog()
        {
            useRegistrySaving = true;
        }

        /// <summary>The profile the dialog edits in place.</summary>
        public IOptionProfile Profile
        {
            get => profile;
            set
            {
                profile = value;
                OnProfileChanged();
            }
        }

        /// <summary>Whether the profile is the one in use.</summary>
        public bool IsActiveProfile { get; set; }

        /// <summary>The name of the feature whose profile is edited (the start of the title).</summary>
        protected abstract string Feature { get; }

        protected virtual void OnProfileChanged() => UpdateFormTitle();

        protected T GetProfile<T>() where T : class, IOptionProfile => profile as T;

        protected void UpdateFormTitle() => Text = string.Format("{0} - {1}{2}", Feature, profile?.Name, IsActiveProfile ? " (Active)" : string.Empty);
    }
}
