// Stand-in for DevExpress XtraBars: an item of a toolbar, shown as a WinForms ToolStripButton.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItem : System.ComponentModel.Component
    {
        public BarItem()
        {
            Button = new ToolStripButton();
            Button.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        /// <summary>The WinForms button that shows the item.</summary>
        public ToolStripButton Button { get; }

        public string Caption
        {
            get { return Button.Text; }
            set { Button.Text = value; }
        }

        public string Hint
        {
            get { return Button.ToolTipText; }
            set { Button.ToolTipText = value; }
        }

        public string Name
        {
            get { return Button.Name; }
            set { Button.Name = value; }
        }

        public bool Enabled
        {
            get { return Button.Enabled; }
            set { Button.Enabled = value; }
        }

        public int ImageIndex
        {
            get { return Button.ImageIndex; }
            set { Button.ImageIndex = value; }
        }

        public string AccessibleName
        {
            get { return Button.AccessibleName; }
            set { Button.AccessibleName = value; }
        }

        /// <summary>The shortcut text shown beside the caption in menus.</summary>
        public string ShortcutKeyDisplayString { get; set; }

        public BarItemPaintStyle PaintStyle { get; set; }

        public BarItemVisibility Visibility
        {
            get => Button.Available ? BarItemVisibility.Always : BarItemVisibility.Never;
            set => Button.Available = value != BarItemVisibility.Never && value != BarItemVisibility.OnlyInCustomizing;
        }

        public int Id { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick as a click on the button would.</summary>
        public void PerformClick() => Button.PerformClick();
    }

    public class BarButtonItem : BarItem
    {
    }
}
