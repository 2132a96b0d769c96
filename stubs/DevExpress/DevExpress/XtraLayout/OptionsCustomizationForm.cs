// Stand-in for DevExpress DevExpress.XtraLayout.OptionsCustomizationForm: where the layout's customization form stands at design time.
using System.Drawing;

namespace DevExpress.XtraLayout
{
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }
}
