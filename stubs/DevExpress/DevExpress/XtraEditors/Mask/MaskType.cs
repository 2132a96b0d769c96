// Stand-in for DevExpress DevExpress.XtraEditors.Mask.MaskType: the kind of an input mask.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        Numeric,
        RegEx,
        Simple,
        Regular,
        DateTime
    }
}
