// Stand-in for the host IDE framework (Devart.Shell): the SQL language service of the editors.
using Devart.DbForge;

namespace Devart.Shell
{
    public interface ILanguageService
    {
        ISchemaObjectNameConverter NameConverter { get; }

        /// <summary>Attaches an editor source to the editor (its EditorSource).</summary>
        void CreateEditorSource(ICodeEditor editor);
    }
}
