// Stand-in for DevExpress DevExpress.XtraEditors.LabelAutoSizeMode: how a LabelControl sizes itself.
namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode
    {
        Default,
        None,
        Horizontal,
        Vertical
    }
}
