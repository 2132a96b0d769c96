// Stand-in for the host IDE framework (Devart.DbForge.Shell): the tab of a document in the main window; it hosts the
// document itself when the document is a control.
using System.Collections.Generic;
using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge.Shell
{
    public class DocumentWindow : IDocumentWindow
    {
        private readonly MainForm owner;
        private readonly List<string> views = new List<string>();

        public DocumentWindow(MainForm owner, IDocument document)
        {
            this.owner = owner;
            Document = document;
            HostedControl = document as Control;
            Page = new TabPage(document.Name) { Tag = this };
            if (HostedControl != null)
            {
                HostedControl.Dock = DockStyle.Fill;
                Page.Controls.Add(HostedControl);
            }
        }

        public IDocument Document { get; }

        public Control HostedControl { get; }

        internal TabPage Page { get; }

        public string Caption
        {
            get => Page.Text;
            set => Page.Text = value;
        }

        public IList<string> Views => views;

        public string ActiveView { get; private set; }

        public WindowVisibility Visibility
        {
            get => Page.Parent != null ? WindowVisibility.Visible : WindowVisibility.Hidden;
            set
            {
                if (value == WindowVisibility.Visible)
                    ShowNoActivate();
            }
        }

        public void OpenView(string view, bool activate)
        {
            if (!views.Contains(view))
                views.Add(view);
            if (activate || ActiveView == null)
                ActiveView = view;
            Show();
        }

        public void Show() => owner.ShowDocumentWindow(this, true);

        public void ShowNoActivate() => owner.ShowDocumentWindow(this, false);

        public void Close() => owner.CloseDocumentWindow(this);
    }
}
