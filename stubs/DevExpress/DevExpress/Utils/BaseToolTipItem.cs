// Stand-in for DevExpress DevExpress.Utils.BaseToolTipItem: a thin WinForms class with only the members the parts call.
namespace DevExpress.Utils
{
    /// <summary>One part of a super tooltip (a title or a text line).</summary>
    public abstract class BaseToolTipItem
    {
        public string Text { get; set; }

        public override string ToString() => Text;
    }
}
