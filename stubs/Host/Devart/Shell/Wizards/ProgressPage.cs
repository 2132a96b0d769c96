// Stand-in for the host IDE framework (Devart.Shell.Wizards): the page that runs the wizard's work (Wizard.DoWork on a
// worker thread) when first shown, shows its progress and messages, then moves on to the next page.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Devart.Shell.Wizards
{
    public class ProgressPage : WizardPage
    {
        private readonly ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Top, Name = "progressBar" };
        private readonly TextBox log = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Name = "log" };
        private readonly List<string> messages = new List<string>();

        public ProgressPage(IWizard wizard)
            : base(wizard)
        {
            Controls.Add(log);
            Controls.Add(progressBar);
        }

        /// <summary>The messages the work reported.</summary>
        public IList<string> Messages => messages;

        public bool IsRunning { get; private set; }

        protected internal override bool CanContinue => !IsRunning;

        public void ReportProgress(int percent, string message)
        {
            if (InvokeRequired)
            {
                BeginInvoke((Action)(() => ReportProgress(percent, message)));
                return;
            }
            progressBar.Value = Math.Max(0, Math.Min(100, percent));
            if (!string.IsNullOrEmpty(message))
            {
                messages.Add(message);
                log.AppendText(message + Environment.NewLine);
            }
        }

        protected override void LoadStateInternal(bool firstTime)
        {
            if (!firstTime)
                return;
            var wizard = (Wizard)Wizard;
            IsRunning = true;
            UpdateButtons();
            Task.Run(() => wizard.DoWork(this)).ContinueWith(task => BeginInvoke((Action)(() =>
            {
                if (task.Exception != null)
                    ReportProgress(progressBar.Value, task.Exception.GetBaseException().Message);
                IsRunning = false;
                wizard.Next();
            })));
        }
    }
}
