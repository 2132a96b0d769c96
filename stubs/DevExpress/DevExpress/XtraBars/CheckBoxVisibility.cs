// Stand-in for DevExpress DevExpress.XtraBars.CheckBoxVisibility: whether a check item shows a check box beside its caption.
namespace DevExpress.XtraBars
{
    public enum CheckBoxVisibility
    {
        None,
        BeforeText,
        AfterText
    }
}
