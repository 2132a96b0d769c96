// Stand-in for DevExpress DevExpress.XtraEditors.CustomItemDisplayTextEventArgs: the text a combo box shows for one of its items.
using System;

namespace DevExpress.XtraEditors
{
    public class CustomItemDisplayTextEventArgs : EventArgs
    {
        public CustomItemDisplayTextEventArgs(object item, string displayText)
        {
            Item = item;
            DisplayText = displayText;
        }

        public object Item { get; }

        public string DisplayText { get; set; }
    }
}
