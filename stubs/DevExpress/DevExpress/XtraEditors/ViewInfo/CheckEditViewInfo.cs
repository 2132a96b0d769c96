// Stand-in for DevExpress DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo: a tree list cell drawn as a check box with a caption.
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.ViewInfo;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class CheckEditViewInfo : CellTextViewInfo
    {
        public CheckEditViewInfo(string displayText, Rectangle contentRect, Font font)
            : base(displayText, contentRect, font)
        {
            CheckInfo = new CheckObjectInfoArgs { Caption = displayText, Font = font };
        }

        public CheckObjectInfoArgs CheckInfo { get; }

        public CheckObjectPainter CheckPainter { get; } = new CheckObjectPainter();
    }
}
