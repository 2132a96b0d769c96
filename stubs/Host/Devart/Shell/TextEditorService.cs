// Stand-in for the host IDE framework (Devart.Shell): every kind of editor is the plain CodeEditor.
namespace Devart.Shell
{
    public class TextEditorService : ITextEditorService
    {
        public object CreateEditor(TextEditorType type) => new CodeEditor();
    }
}
