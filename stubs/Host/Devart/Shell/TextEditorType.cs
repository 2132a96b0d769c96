// Stand-in for the host IDE framework (Devart.Shell): the kinds of editors the host makes.
namespace Devart.Shell
{
    public enum TextEditorType
    {
        Text,
        SyntaxColoring,
        MsSql
    }
}
