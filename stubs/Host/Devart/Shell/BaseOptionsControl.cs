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

        public virtual void UpdateFromGroup(IOptionGroup optionGroup)
        {
        }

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
