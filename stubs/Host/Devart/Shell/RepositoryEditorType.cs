// Stand-in for the host IDE framework (Devart.Shell): the kinds of in-grid value editors the host makes.
namespace Devart.Shell
{
    public enum RepositoryEditorType
    {
        Text,
        TextEditorPopup,
        CheckEdit,
        Integer,
        LargeValue,
        Value4Dec,
        DatTim,
        DatTimHHmmss
    }
}
