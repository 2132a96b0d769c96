// Stand-in for the host IDE framework (Devart.Shell.Wizards): the last page of a wizard, showing the messages of
// the wizard's ProgressPage.
using System;
using System.Linq;
using System.Windows.Forms;

namespace Devart.Shell.Wizards
{
    public class FinishPage : WizardPage
    {
        private readonly TextBox log = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Name = "log" };

        public FinishPage(IWizard wizard)
            : base(wizard)
        {
            Controls.Add(log);
        }

        protected override void LoadStateInternal(bool firstTime)
        {
            ProgressPage progress = ((Wizard)Wizard).CreatedPages.OfType<ProgressPage>().FirstOrDefault();
            log.Text = progress == null ? string.Empty : string.Join(Environment.NewLine, progress.Messages);
        }
    }
}
