// Stand-in for the host IDE framework (Devart.Shell): base of an options page: the options dialog loads the page, then
// applies or discards its changes.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Devart.Shell
{
    public class BaseOptionsControl : UserControl
    {
        public virtual string HelpKeyword => null;

        public virtual bool CanResetPageDefaults => false;

        public virtual bool CustomResetPageDefault => false;

        public virtual IEnumerable<string> PageOptions => new string[0];

        /// <summary>Fills the controls from the option group being edited.</summary>
        public virtual void LoadToControls()
        {
        }

        /// <summary>The id of the option group the page edits.</summary>
        public virtual string OptionGroupId => null;

        /// <summary>Fills the controls from the given option group.</summary>
        public virtual void LoadToControls(IOptionGroup optionGroup)
        {
        }

        public virtual void UpdateFromGroup(IOptionGroup optionGroup)
        {
        }

        /// <summary>Called before ApplyChanges; false keeps the dialog open (the page shows why).</summary>
        public virtual bool BeforeApplyChanges(IWin32Window owner) => true;

        /// <summary>Checks the values typed; false (or a MessageException) keeps the dialog open.</summary>
        public virtual bool ValidateControls() => true;

        public virtual void ApplyChanges()
        {
        }

        public virtual void DiscardChanges()
        {
        }

        public virtual void ResetPageToDefault(IOptionGroup optionGroup)
        {
        }
    }
}
