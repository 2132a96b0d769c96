// Stand-in for DevExpress DevExpress.Utils.Trimming: how text that does not fit is cut.
namespace DevExpress.Utils
{
    public enum Trimming
    {
        Default,
        None,
        Character,
        Word,
        EllipsisCharacter,
        EllipsisWord,
        EllipsisPath
    }
}
