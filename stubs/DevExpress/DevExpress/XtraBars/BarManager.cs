// Stand-in for DevExpress XtraBars: the bar items and bars of a form or control.
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class BarManager : System.ComponentModel.ISupportInitialize
    {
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
