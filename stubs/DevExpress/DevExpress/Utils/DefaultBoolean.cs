// Stand-in for DevExpress DevExpress.Utils.DefaultBoolean: a thin WinForms class with only the members the parts call.
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}
