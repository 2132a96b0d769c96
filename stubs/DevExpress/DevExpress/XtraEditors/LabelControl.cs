// Stand-in for DevExpress DevExpress.XtraEditors.LabelControl: a thin WinForms class with only the members the parts call.
using System.Text.RegularExpressions;
using System.Windows.Forms;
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

        public bool AllowHtmlString { get; set; }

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
