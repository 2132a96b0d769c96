// Stand-in for the host IDE framework (Devart.Shell): a page of a wizard. The wizard calls LoadState when the page
// is shown (OnFirstLoad the first time) and SaveState when it is left forward.
using System.Windows.Forms;

namespace Devart.Shell.Wizards
{
    public class WizardPage : UserControl
    {
        private bool loaded;

        public WizardPage()
        {
        }

        public WizardPage(IWizard wizard)
        {
            Wizard = wizard;
        }

        public IWizard Wizard { get; }

        public string PageId { get; internal set; }

        public string Caption { get; internal set; }

        public string Description { get; internal set; }

        public string HelpKeyword { get; internal set; }

        /// <summary>Whether Next/Finish may leave the page.</summary>
        protected internal virtual bool CanContinue => true;

        public void LoadState()
        {
            bool first = !loaded;
            if (first)
                OnFirstLoad();
            loaded = true;
            LoadStateInternal(first);
        }

        protected virtual void OnFirstLoad()
        {
        }

        /// <summary>Fills the page from the wizard's state; firstTime is true on the first showing.</summary>
        protected virtual void LoadStateInternal(bool firstTime)
        {
        }

        /// <summary>Refreshes the wizard's buttons (after CanContinue may have changed).</summary>
        protected void UpdateButtons()
        {
            (Wizard as Wizard)?.UpdateButtons();
        }

        public virtual void SaveState()
        {
        }
    }
}
