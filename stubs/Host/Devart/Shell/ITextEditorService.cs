// Stand-in for the host IDE framework (Devart.Shell): makes the host's editors.
namespace Devart.Shell
{
    public interface ITextEditorService
    {
        object CreateEditor(TextEditorType type);
    }
}
