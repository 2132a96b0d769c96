using System;
using System.Windows.Forms;
using Devart.Shell;
using Devart.Shell.Common.Utils;

namespace Devart.DbForge.SqlSearch.View
{
    /// <summary>
    /// A check list shown in the object search popup, with OK and Cancel buttons that close it.
    /// </summary>
    internal abstract class TypeViewBase : UserControl
    {
        protected readonly TreeView tree = new TreeView { CheckBoxes = true, Dock = DockStyle.Fill, HideSelection = false };
        private readonly Button btnOk = new Button { Text = "OK", Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
        private readonly Button btnCancel = new Button { Text = "Cancel", Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
        private bool updating;

        protected TypeViewBase()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            Controls.Add(tree);
            Controls.Add(buttons);
            btnOk.Click += (sender, e) => RaiseClosePopupContainer?.Invoke(this, new EventArgs<bool>(true));
            btnCancel.Click += (sender, e) => RaiseClosePopupContainer?.Invoke(this, new EventArgs<bool>(false));
            tree.AfterCheck += OnAfterCheck;
        }

        /// <summary>True closes the popup keeping the checks, false cancels it.</summary>
        public event EventHandler<EventArgs<bool>> RaiseClosePopupContainer;

        public abstract string DisplayText { get; }

        public virtual bool IsAllowed => true;

        public int BestWidth => WinUtils.Scale(300);

        /// <summary>Fills the list anew from the model.</summary>
        public abstract void UpdateControls();

        public virtual void OnReady()
        {
            UpdateControls();
        }

        /// <summary>Gives the checks back to the model.</summary>
        public abstract void OnLeave();

        /// <summary>A group follows its items and the items follow their group.</summary>
        private void OnAfterCheck(object sender, TreeViewEventArgs e)
        {
            if (updating)
                return;
            updating = true;
            try
            {
                foreach (TreeNode child in e.Node.Nodes)
                    child.Checked = e.Node.Checked;
                if (e.Node.Parent != null)
                {
                    bool all = true;
                    foreach (TreeNode sibling in e.Node.Parent.Nodes)
                        all &= sibling.Checked;
                    e.Node.Parent.Checked = all;
                }
            }
            finally
            {
                updating = false;
            }
        }
    }
}
