// Stand-in for the host IDE framework (Devart.Shell): a wizard dialog. The subclass registers its pages; Back/Next
// walk the pages IsPageValid lets in, Finish checks IsWizardValid and calls OnFinish. "Save Command Line" shows when
// AllowSaveToCommandLine is set.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Devart.Shell.Wizards
{
    public abstract class Wizard : Form, IWizard
    {
        private sealed class PageInfo
        {
            public Type Type;
            public string Id;
            public string Caption;
            public string Description;
            public string HelpKeyword;
            public WizardPage Page;
        }

        private readonly List<PageInfo> pages = new List<PageInfo>();
        private List<PageInfo> sequence = new List<PageInfo>();
        private PageInfo current;
        private readonly Panel pagePanel = new Panel { Dock = DockStyle.Fill };
        private readonly Label captionLabel = new Label { Dock = DockStyle.Top, Height = 40, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
        protected readonly Button btBack = new Button { Text = "< &Back", Name = "btBack" };
        protected readonly Button btNext = new Button { Text = "&Next >", Name = "btNext" };
        protected readonly Button btFinish = new Button { Text = "&Finish", Name = "btFinish" };
        protected readonly Button btCancel = new Button { Text = "Cancel", Name = "btCancel", DialogResult = DialogResult.Cancel };
        protected readonly Button btSaveCommandLine = new Button { Text = "Save Command &Line...", Name = "btSaveCommandLine", AutoSize = true };

        protected Wizard()
        {
            Size = new Size(700, 560);
            StartPosition = FormStartPosition.CenterParent;
            buttons.Controls.AddRange(new Control[] { btCancel, btFinish, btNext, btBack, btSaveCommandLine });
            Controls.Add(pagePanel);
            Controls.Add(captionLabel);
            Controls.Add(buttons);
            CancelButton = btCancel;
            btBack.Click += (s, e) => Back();
            btNext.Click += (s, e) => Next();
            btFinish.Click += (s, e) => Finish();
            btSaveCommandLine.Click += (s, e) => SaveAsCommandLine();
        }

        /// <summary>How much larger than the pages' size the dialog is.</summary>
        public Point MinimalSizeCorrection { get; set; }

        protected virtual bool AllowSaveToCommandLine => false;

        protected virtual string WizardCaption => Text;

        public virtual bool IsNavigationSupported => true;

        public IWin32Window Window => this;

        public WizardPage CurrentPage => current?.Page;

        public IEnumerable<WizardPage> CreatedPages => pages.Where(p => p.Page != null).Select(p => p.Page);

        protected abstract void RegisterPages();

        protected void RegisterPage(Type pageType, string pageId, string caption, string description, string helpKeyword)
        {
            pages.Add(new PageInfo { Type = pageType, Id = pageId, Caption = caption, Description = description, HelpKeyword = helpKeyword });
        }

        protected virtual bool IsPageValid(string pageId) => true;

        protected virtual bool IsWizardValid() => true;

        /// <summary>The work of the wizard, when Finish is pressed on a valid wizard.</summary>
        protected virtual void OnFinish()
        {
        }

        /// <summary>The work a ProgressPage runs (on a worker thread) when it is shown.</summary>
        protected internal virtual void DoWork(ProgressPage page)
        {
        }

        public virtual void SaveAsCommandLine()
        {
        }

        public void ChangeSequence()
        {
            sequence = pages.Where(p => IsPageValid(p.Id)).ToList();
            UpdateButtons();
        }

        /// <summary>Registers the pages and shows the first one.</summary>
        public void Start()
        {
            if (pages.Count == 0)
                RegisterPages();
            Text = WizardCaption;
            Size = new Size(Size.Width + MinimalSizeCorrection.X, Size.Height + MinimalSizeCorrection.Y);
            btSaveCommandLine.Visible = AllowSaveToCommandLine;
            ChangeSequence();
            if (sequence.Count > 0)
                Show(sequence[0]);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (current == null)
                Start();
        }

        private WizardPage GetPage(PageInfo info)
        {
            if (info.Page == null)
            {
                info.Page = (WizardPage)Activator.CreateInstance(info.Type, new object[] { this });
                info.Page.PageId = info.Id;
                info.Page.Caption = info.Caption;
                info.Page.Description = info.Description;
                info.Page.HelpKeyword = info.HelpKeyword;
                info.Page.Dock = DockStyle.Fill;
            }
            return info.Page;
        }

        private void Show(PageInfo info)
        {
            WizardPage page = GetPage(info);
            current = info;
            pagePanel.Controls.Clear();
            pagePanel.Controls.Add(page);
            captionLabel.Text = info.Caption + Environment.NewLine + info.Description;
            page.LoadState();
            UpdateButtons();
        }

        public WizardPage GetPage(string pageId)
        {
            PageInfo info = pages.FirstOrDefault(p => p.Id == pageId);
            return info == null ? null : GetPage(info);
        }

        internal void UpdateButtons()
        {
            int index = current == null ? -1 : sequence.IndexOf(current);
            btBack.Enabled = index > 0;
            btNext.Enabled = index >= 0 && index < sequence.Count - 1;
        }

        public void Back()
        {
            int index = sequence.IndexOf(current);
            if (index > 0)
                Show(sequence[index - 1]);
        }

        public void Next()
        {
            int index = sequence.IndexOf(current);
            if (index < 0 || index >= sequence.Count - 1 || !current.Page.CanContinue)
                return;
            current.Page.SaveState();
            index = sequence.IndexOf(current);
            if (index < sequence.Count - 1)
                Show(sequence[index + 1]);
        }

        public void Finish()
        {
            if (current != null)
            {
                if (!current.Page.CanContinue)
                    return;
                current.Page.SaveState();
            }
            if (!IsWizardValid())
                return;
            OnFinish();
            DialogResult = DialogResult.OK;
            if (Modal)
                return;
            Close();
        }
    }
}
