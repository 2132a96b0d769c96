// Stand-in for the host IDE framework (Devart.Shell.LanguageService): what a language service attaches to an editor.
namespace Devart.Shell.LanguageService
{
    public class EditorSource : IIdentifiedByMoniker
    {
        public EditorSource(ICodeEditor editor)
        {
            Editor = editor;
        }

        public ICodeEditor Editor { get; }

        public string Moniker { get; set; }
    }
}
