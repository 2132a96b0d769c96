// Stand-in for DevExpress XtraBars: a toolbar, shown as a WinForms ToolStrip whose buttons follow its links.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class Bar
    {
        private sealed class Links : Collection<LinkPersistInfo>
        {
            private readonly Bar bar;

            public Links(Bar bar)
            {
                this.bar = bar;
            }

            protected override void InsertItem(int index, LinkPersistInfo item)
            {
                base.InsertItem(index, item);
                bar.Rebuild();
            }

            protected override void RemoveItem(int index)
            {
                base.RemoveItem(index);
                bar.Rebuild();
            }

            protected override void SetItem(int index, LinkPersistInfo item)
            {
                base.SetItem(index, item);
                bar.Rebuild();
            }
        }

        public Bar()
        {
            LinksPersistInfo = new Links(this);
        }

        public ToolStrip ToolStrip { get; } = new ToolStrip();

        public Collection<LinkPersistInfo> LinksPersistInfo { get; }

        public string BarName { get; set; }

        private void Rebuild()
        {
            ToolStrip.Items.Clear();
            foreach (LinkPersistInfo link in LinksPersistInfo)
            {
                if (link.BeginGroup && ToolStrip.Items.Count > 0)
                    ToolStrip.Items.Add(new ToolStripSeparator());
                ToolStrip.Items.Add(link.Item.Button);
            }
        }
    }
}
