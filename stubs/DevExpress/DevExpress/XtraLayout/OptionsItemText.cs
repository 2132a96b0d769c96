// Stand-in for DevExpress DevExpress.XtraLayout.OptionsItemText: the distance between an item's text and its control.
namespace DevExpress.XtraLayout
{
    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; }
    }
}
