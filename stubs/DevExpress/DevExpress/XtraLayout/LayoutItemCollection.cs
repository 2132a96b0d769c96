// Stand-in for DevExpress DevExpress.XtraLayout.LayoutItemCollection: a thin WinForms class with only the members the parts call.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraLayout
{
    public class LayoutItemCollection : IEnumerable<BaseLayoutItem>
    {
        private readonly List<BaseLayoutItem> items = new List<BaseLayoutItem>();
        private readonly LayoutControlGroup group;

        internal LayoutItemCollection(LayoutControlGroup group)
        {
            this.group = group;
        }

        public int Count => items.Count;

        public BaseLayoutItem this[int index] => items[index];

        public void Add(BaseLayoutItem item)
        {
            items.Add(item);
            item.Owner = group;
            group.Attach(item);
        }

        public void AddRange(BaseLayoutItem[] newItems)
        {
            foreach (BaseLayoutItem item in newItems)
                Add(item);
        }

        public void RemoveAt(int index)
        {
            group.Detach(items[index]);
            items.RemoveAt(index);
        }

        public void Clear()
        {
            foreach (BaseLayoutItem item in items)
                group.Detach(item);
            items.Clear();
        }

        public IEnumerator<BaseLayoutItem> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }
}
