// Stand-in for the host IDE framework (Devart.Shell): a wizard as its pages see it.
using Devart.Shell.Wizards;

namespace Devart.Shell
{
    public interface IWizard
    {
        WizardPage CurrentPage { get; }

        /// <summary>Recomputes which pages the wizard goes through (IsPageValid may have changed).</summary>
        void ChangeSequence();
    }
}
