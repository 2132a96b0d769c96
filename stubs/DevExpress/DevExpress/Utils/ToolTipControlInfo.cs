// Stand-in for DevExpress DevExpress.Utils.ToolTipControlInfo: a thin WinForms class with only the members the parts call.
namespace DevExpress.Utils
{
    /// <summary>What to show in a hint: the object it belongs to and its (super) tip.</summary>
    public class ToolTipControlInfo
    {
        public object Object { get; set; }

        public string Text { get; set; }

        public ToolTipType ToolTipType { get; set; }

        public ToolTipLocation ToolTipLocation { get; set; }

        public int Interval { get; set; }

        public SuperToolTip SuperTip { get; set; }
    }
}
