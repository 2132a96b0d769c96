// Stand-in for the host IDE framework (Devart.Shell): what closing a document does with its unsaved changes.
namespace Devart.Shell
{
    public enum SaveOptions
    {
        PromptSave,
        SaveIfDirty,
        DoNotSaveChanges
    }
}
