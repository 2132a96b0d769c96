// Stand-in for DevExpress DevExpress.XtraEditors.XtraScrollableControl: a thin WinForms class with only the members the parts call.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
        }

        public bool AlwaysScrollActiveControlIntoView { get; set; }

        public int ScrollBarSmallChange
        {
            get => VerticalScroll.SmallChange;
            set => VerticalScroll.SmallChange = value;
        }
    }
}
