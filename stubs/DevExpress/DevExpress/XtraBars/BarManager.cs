// Stand-in for DevExpress XtraBars: the bar items and bars of a form or control.
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class BarManager : System.ComponentModel.ISupportInitialize
    {
        private readonly BarManagerController controller = new BarManagerController();

        public BarManager()
        {
        }

        public BarManager(System.ComponentModel.IContainer container)
        {
        }

        /// <summary>The dock panels the bars are placed in.</summary>
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();

        public bool AllowCustomization { get; set; }

        public bool AllowQuickCustomization { get; set; }

        public bool AllowShowToolbarsPopup { get; set; }

        /// <summary>The images the items' ImageIndex values point into.</summary>
        public object Images { get; set; }

        public BarManagerController GetController() => controller;

        public List<BarItem> Items { get; } = new List<BarItem>();

        public List<Bar> Bars { get; } = new List<Bar>();

        /// <summary>The form or control the bars belong to.</summary>
        public System.Windows.Forms.Control Form { get; set; }

        public int MaxItemId { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
