// Stand-in for DevExpress DevExpress.XtraBars.PopupMenu: a context menu of bar items (a ContextMenuStrip of their captions).
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class PopupMenu : ISupportInitialize
    {
        public PopupMenu()
        {
        }

        public PopupMenu(IContainer container)
        {
        }

        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        public void AddItem(BarItem item) => LinksPersistInfo.Add(new LinkPersistInfo(item));

        public BarManager Manager { get; set; }

        public string Name { get; set; }

        /// <summary>Whether the menu is shown now.</summary>
        public bool Opened { get; private set; }

        /// <summary>Shows the menu at the screen point.</summary>
        public void ShowPopup(Point screenPoint)
        {
            var menu = new ContextMenuStrip();
            foreach (LinkPersistInfo link in LinksPersistInfo)
            {
                if (link.BeginGroup && menu.Items.Count > 0)
                    menu.Items.Add(new ToolStripSeparator());
                BarItem item = link.Item;
                menu.Items.Add(new ToolStripMenuItem(item.Caption, null, (sender, e) => item.PerformClick()) { Enabled = item.Enabled });
            }
            menu.Closed += (sender, e) => Opened = false;
            Opened = true;
            menu.Show(screenPoint);
        }

        public void ShowPopup(BarManager manager, Point screenPoint) => ShowPopup(screenPoint);

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
