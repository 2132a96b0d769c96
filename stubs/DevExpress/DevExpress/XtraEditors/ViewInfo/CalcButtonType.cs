// Stand-in for DevExpress DevExpress.XtraEditors.ViewInfo.CalcButtonType: the shapes a button can be drawn in.
namespace DevExpress.XtraEditors.ViewInfo
{
    public enum CalcButtonType
    {
        Default,
        SquareRoot
    }
}
