// Stand-in for DevExpress DevExpress.XtraLayout.BaseLayoutItem: a thin WinForms class with only the members the parts call.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraLayout
{
    /// <summary>An item of a layout group with its bounds inside the layout control.</summary>
    public abstract class BaseLayoutItem : ISupportInitialize
    {
        private Point location;
        private Size size;

        internal LayoutControlGroup Owner { get; set; }

        public Point Location
        {
            get => location;
            set
            {
                location = value;
                UpdateBounds();
            }
        }

        public Size Size
        {
            get => size;
            set
            {
                size = value;
                UpdateBounds();
            }
        }

        public int Height => size.Height;

        public int Width => size.Width;

        public Utils.Padding Spacing { get; set; }

        public Utils.Padding Padding { get; set; }

        public bool TextVisible { get; set; } = true;

        public string Name { get; set; }

        public virtual string Text { get; set; }

        public string CustomizationFormText { get; set; }

        public Size TextSize { get; set; }

        public DevExpress.Utils.Locations TextLocation { get; set; }

        /// <summary>Takes the item out of the layout (into the customization form, which the stand-in does not show).</summary>
        public void HideToCustomization()
        {
            if (Owner == null)
                return;
            for (int i = 0; i < Owner.Items.Count; i++)
                if (Owner.Items[i] == this)
                {
                    Owner.Items.RemoveAt(i);
                    break;
                }
        }

        public void BeginInit()
        {
        }

        public void EndInit() => UpdateBounds();

        internal virtual void UpdateBounds()
        {
        }
    }
}
