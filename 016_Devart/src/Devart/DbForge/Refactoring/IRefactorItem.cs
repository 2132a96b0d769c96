using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>A place in a text that a rename changes.</summary>
    public interface IRefactorItem
    {
        RefactorItemAddress Address { get; }

        /// <summary>The text at the place before the rename.</summary>
        string OriginalText { get; set; }

        /// <summary>The text written at the place (the new name as the place needs it).</summary>
        string RenameWithText { get; }

        /// <summary>The line of text the place is in (shown in the preview tree).</summary>
        string MatchTextLine { get; }

        bool PerformRenaming { get; set; }

        ITextMarker TextMarker { get; set; }
    }
}
