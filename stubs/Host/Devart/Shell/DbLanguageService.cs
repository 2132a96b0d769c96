// Stand-in for the host IDE framework (Devart.Shell): the language service over a provider's name converter.
using Devart.DbForge;
using Devart.Shell.LanguageService;

namespace Devart.Shell
{
    public class DbLanguageService : ILanguageService
    {
        public DbLanguageService(ISchemaObjectNameConverter nameConverter)
        {
            NameConverter = nameConverter;
        }

        public ISchemaObjectNameConverter NameConverter { get; }

        public void CreateEditorSource(ICodeEditor editor)
        {
            editor.EditorSource = new EditorSource(editor);
        }
    }
}
