// Stand-in for DevExpress DevExpress.Utils.AppearanceObject: the look of an editor's text (only the alignment is used).
namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public System.Drawing.Font Font { get; set; }

        public System.Drawing.Color ForeColor { get; set; }

        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>The images ImageIndex points into (an ImageList).</summary>
        public object ImageList { get; set; }

        public int ImageIndex { get; set; } = -1;

        /// <summary>Draws the text in the bounds with this appearance's font, alignment and trimming.</summary>
        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, System.Drawing.Rectangle bounds)
        {
            var flags = System.Windows.Forms.TextFormatFlags.VerticalCenter | System.Windows.Forms.TextFormatFlags.NoPrefix;
            if (TextOptions.Trimming != Trimming.None)
                flags |= System.Windows.Forms.TextFormatFlags.EndEllipsis;
            if (TextOptions.HAlignment == HorzAlignment.Center)
                flags |= System.Windows.Forms.TextFormatFlags.HorizontalCenter;
            else if (TextOptions.HAlignment == HorzAlignment.Far)
                flags |= System.Windows.Forms.TextFormatFlags.Right;
            System.Windows.Forms.TextRenderer.DrawText(cache.Graphics, text, Font ?? System.Windows.Forms.Control.DefaultFont, bounds,
                ForeColor.IsEmpty ? System.Drawing.SystemColors.WindowText : ForeColor, flags);
        }
    }
}
