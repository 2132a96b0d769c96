// Stand-in for DevExpress DevExpress.Utils.SuperToolTip: a thin WinForms class with only the members the parts call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Utils
{
    /// <summary>A tooltip made of several items, shown one under the other.</summary>
    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();

        public override string ToString() => string.Join(Environment.NewLine, Items.Select(i => i.Text));
    }
}
