// Stand-in for DevExpress DevExpress.XtraLayout.SizeConstraintsType: a thin WinForms class with only the members the parts call.
namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType
    {
        Default,
        SupportHorzAlignment,
        Custom
    }
}
