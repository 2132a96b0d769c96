using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>Where a refactoring item is in its object's text.</summary>
    public class RefactorItemAddress
    {
        public RefactorItemAddress(TextSpan textSpan)
        {
            TextSpan = textSpan;
        }

        public TextSpan TextSpan { get; }
    }
}
