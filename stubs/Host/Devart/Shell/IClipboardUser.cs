// Stand-in for the host IDE framework (Devart.Shell): a view that takes part in the clipboard commands.
namespace Devart.Shell
{
    public interface IClipboardUser
    {
        bool CanCopy { get; }

        bool CanCut { get; }

        bool CanPaste { get; }

        void Copy();

        void Cut();

        void Paste();
    }
}
