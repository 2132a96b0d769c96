using Devart.Shell.Common;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>The image of a declaration kind in the suggestion list.</summary>
    public interface IDeclarationRenderer
    {
        int GetImageIndex(BitSet type);
    }
}
