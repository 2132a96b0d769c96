// Stand-in for DevExpress DevExpress.XtraEditors.Controls.ComboBoxItemCollection: the items of a combo box editor (those of the WinForms combo box it runs on).
using System.Collections;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly ComboBox.ObjectCollection items;

        public ComboBoxItemCollection(ComboBox owner)
        {
            items = owner.Items;
        }

        public int Count => items.Count;

        public object this[int index] => items[index];

        public int Add(object item) => items.Add(item);

        public void AddRange(object[] values) => items.AddRange(values);

        public void AddRange(ICollection values)
        {
            foreach (object value in values)
                items.Add(value);
        }

        public bool Contains(object item) => items.Contains(item);

        public int IndexOf(object item) => items.IndexOf(item);

        public void Remove(object item) => items.Remove(item);

        public void Clear() => items.Clear();

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }
}
