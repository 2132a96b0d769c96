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
        private readonly DocumentViewCollection views = new DocumentViewCollection();

        /// <summary>A view of the stand-in's window: every view shows the document's own control.</summary>
        private sealed class DocumentView : IDocumentView
        {
            public DocumentView(string name, Control control)
            {
                Name = name;
                Control = control;
            }

            public string Name { get; }

            public Control Control { get; }
        }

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

        public DocumentViewCollection Views => views;

        public IDocumentView ActiveView { get; private set; }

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
            IDocumentView documentView = views.Find(view);
            if (documentView == null)
                views.Add(documentView = new DocumentView(view, HostedControl));
            if (activate || ActiveView == null)
                ActiveView = documentView;
            Show();
        }

        public void OpenView(string view) => OpenView(view, true);

        public void OpenView(IDocumentView view) => OpenView(view.Name, true);

        public void Show() => owner.ShowDocumentWindow(this, true);

        public void ShowNoActivate() => owner.ShowDocumentWindow(this, false);

        public void Close() => owner.CloseDocumentWindow(this);
    }
}
