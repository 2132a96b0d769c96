// Stand-in for DevExpress XtraBars: a link of a bar to an item.
namespace DevExpress.XtraBars
{
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }

        private bool beginGroup;

        internal Bar Owner { get; set; }

        /// <summary>Starts a group: a separator before the item.</summary>
        public bool BeginGroup
        {
            get => beginGroup;
            set
            {
                beginGroup = value;
                Owner?.Rebuild();
            }
        }
    }
}
