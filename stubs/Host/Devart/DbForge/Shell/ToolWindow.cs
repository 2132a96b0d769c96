// Stand-in for the host IDE framework (Devart.DbForge.Shell): a tool window of the main window (a tab in its side pane).
using System;
using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge.Shell
{
    public class ToolWindow : IToolWindow
    {
        private readonly MainForm owner;

        public ToolWindow(MainForm owner, Guid id, string caption, Control control)
        {
            this.owner = owner;
            Id = id;
            Caption = caption;
            HostedControl = control;
        }

        public Guid Id { get; }

        public string Caption { get; set; }

        public Control HostedControl { get; }

        internal TabPage Page { get; set; }

        public WindowVisibility Visibility
        {
            get => Page?.Parent != null ? WindowVisibility.Visible : WindowVisibility.Hidden;
            set
            {
                if (value == WindowVisibility.Visible)
                    ShowNoActivate();
                else
                    owner.HideToolWindow(this);
            }
        }

        public void Show() => owner.ShowToolWindow(this, true);

        public void ShowNoActivate() => owner.ShowToolWindow(this, false);

        public void Close() => owner.HideToolWindow(this);
    }
}
