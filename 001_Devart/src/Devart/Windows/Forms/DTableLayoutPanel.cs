using System.Windows.Forms;

namespace Devart.Windows.Forms
{
    /// <summary>The product's table layout: columns and rows are set up by count, with the given styles at their indexes
    /// and AutoSize elsewhere.</summary>
    internal class DTableLayoutPanel : TableLayoutPanel
    {
        public DTableLayoutPanel()
        {
            Dock = DockStyle.Fill;
            AutoSize = true;
        }

        public void InitColumnStyles(int count, params (int Index, ColumnStyle Style)[] styles)
        {
            ColumnCount = count;
            ColumnStyles.Clear();
            for (int i = 0; i < count; i++)
                ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            foreach ((int index, ColumnStyle style) in styles)
                ColumnStyles[index] = style;
        }

        public void InitRowStyles(int count, params (int Index, RowStyle Style)[] styles)
        {
            RowCount = count;
            RowStyles.Clear();
            for (int i = 0; i < count; i++)
                RowStyles.Add(new RowStyle(SizeType.AutoSize));
            foreach ((int index, RowStyle style) in styles)
                RowStyles[index] = style;
        }
    }
}
