namespace Devart.DbForge.SqlComplete.Core.Contexts
{
    /// <summary>The statement around the caret as context detection found it.</summary>
    public interface ISyntaxContext
    {
        string Text { get; }

        int CaretOffset { get; }
    }
}
