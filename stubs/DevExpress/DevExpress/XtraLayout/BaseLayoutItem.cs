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

        public void BeginInit()
        {
        }

        public void EndInit() => UpdateBounds();

        internal virtual void UpdateBounds()
        {
        }
    }
}
