// Stand-in for DevExpress XtraBars: a toolbar, shown as a WinForms ToolStrip whose buttons follow its links.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class Bar
    {
        private sealed class Links : LinkPersistInfoCollection
        {
            private readonly Bar bar;

            public Links(Bar bar)
            {
                this.bar = bar;
            }

            protected override void InsertItem(int index, LinkPersistInfo item)
            {
                item.Owner = bar;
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
                item.Owner = bar;
                base.SetItem(index, item);
                bar.Rebuild();
            }
        }

        private StandaloneBarDockControl standaloneBarDockControl;

        public Bar()
        {
            LinksPersistInfo = new Links(this);
            ItemLinks = new BarItemLinkCollection(LinksPersistInfo);
        }

        public ToolStrip ToolStrip { get; } = new ToolStrip();

        public LinkPersistInfoCollection LinksPersistInfo { get; }

        /// <summary>The links of the bar as they stand (the same list as LinksPersistInfo).</summary>
        public BarItemLinkCollection ItemLinks { get; }

        public string BarName { get; set; }

        public string Text
        {
            get => ToolStrip.Text;
            set => ToolStrip.Text = value;
        }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public BarDockStyle DockStyle { get; set; }

        public OptionsBar OptionsBar { get; } = new OptionsBar();

        /// <summary>The panel the bar shows in when DockStyle is Standalone.</summary>
        public StandaloneBarDockControl StandaloneBarDockControl
        {
            get => standaloneBarDockControl;
            set
            {
                standaloneBarDockControl?.Controls.Remove(ToolStrip);
                standaloneBarDockControl = value;
                value?.Controls.Add(ToolStrip);
            }
        }

        internal void Rebuild()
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
