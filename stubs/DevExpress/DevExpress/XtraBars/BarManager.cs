// Stand-in for DevExpress XtraBars: the bar items and bars of a form or control.
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class BarManager
    {
        public List<BarItem> Items { get; } = new List<BarItem>();

        public List<Bar> Bars { get; } = new List<Bar>();
    }
}
