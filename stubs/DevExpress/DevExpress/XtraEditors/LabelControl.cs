// Stand-in for DevExpress DevExpress.XtraEditors.LabelControl: a thin WinForms class with only the members the parts call.
// With AllowHtmlString, a click on a label whose text holds <href=link>...</href> raises HyperlinkClick with the first link.
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>A label; with AllowHtmlString the simple tags (&lt;b&gt;...) of the text are not shown.</summary>
    public class LabelControl : Label
    {
        private string text = string.Empty;

        public LabelControl()
        {
            AutoSize = true;
        }

        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();

        public IStyleController StyleController { get; set; }

        public bool AllowHtmlString { get; set; }

        public LabelAutoSizeMode AutoSizeMode { get; set; }

        /// <summary>Where the image of the appearance stands by the text.</summary>
        public ImageAlignToText ImageAlignToText { get; set; }

        private ToolTip toolTip;

        /// <summary>The hint shown when the mouse rests on the label.</summary>
        public string ToolTip
        {
            get => toolTip?.GetToolTip(this) ?? string.Empty;
            set
            {
                if (toolTip == null)
                    toolTip = new ToolTip();
                toolTip.SetToolTip(this, value);
            }
        }

        public LineLocation LineLocation { get; set; }

        /// <summary>Draws a line beside the text (at LineLocation; at the bottom by default).</summary>
        public bool LineVisible { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Label paints Text, which keeps the tags: a tagged text is drawn here without them.
            if (text != base.Text)
                TextRenderer.DrawText(e.Graphics, base.Text, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
            else
                base.OnPaint(e);
            if (Appearance.ImageList is ImageList images && Appearance.ImageIndex >= 0 && Appearance.ImageIndex < images.Images.Count)
                e.Graphics.DrawImage(images.Images[Appearance.ImageIndex], 0, 0);
            if (!LineVisible)
                return;
            int y = LineLocation == LineLocation.Top ? 0 : LineLocation == LineLocation.Center ? Height / 2 : Height - 1;
            e.Graphics.DrawLine(System.Drawing.SystemPens.ControlDark, 0, y, Width, y);
        }

        public event HyperlinkClickEventHandler HyperlinkClick;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Match link = AllowHtmlString ? Regex.Match(text, "<href\\s*=\\s*\"?([^\">]*)\"?\\s*>(.*?)</href>", RegexOptions.IgnoreCase) : Match.Empty;
            if (link.Success)
                HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Link = link.Groups[1].Value, Text = link.Groups[2].Value });
        }

        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple;
            set => base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public override string Text
        {
            get => text;
            set
            {
                text = value ?? string.Empty;
                base.Text = AllowHtmlString ? Regex.Replace(text, "<[^>]*>", string.Empty) : text;
            }
        }
    }
}
