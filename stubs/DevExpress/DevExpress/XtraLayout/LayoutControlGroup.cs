// Stand-in for DevExpress DevExpress.XtraLayout.LayoutControlGroup: a thin WinForms class with only the members the parts call.
namespace DevExpress.XtraLayout
{
    /// <summary>The items of a layout control; their controls become children of the layout control.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup()
        {
            Items = new LayoutItemCollection(this);
        }

        internal LayoutControl LayoutControl { get; set; }

        public LayoutItemCollection Items { get; }

        public Utils.LayoutType DefaultLayoutType { get; set; }

        public bool GroupBordersVisible { get; set; }

        public bool ShowInCustomizationForm { get; set; }

        public DevExpress.Utils.DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();

        public void Clear() => Items.Clear();

        internal void Attach(BaseLayoutItem item)
        {
            if (item is LayoutControlItem controlItem && controlItem.Control != null && LayoutControl != null && controlItem.Control.Parent != LayoutControl)
                LayoutControl.Controls.Add(controlItem.Control);
        }

        internal void Detach(BaseLayoutItem item)
        {
            if (item is LayoutControlItem controlItem && controlItem.Control != null && LayoutControl != null)
                LayoutControl.Controls.Remove(controlItem.Control);
        }
    }
}
