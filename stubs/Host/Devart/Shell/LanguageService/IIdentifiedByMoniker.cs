// Stand-in for the host IDE framework (Devart.Shell.LanguageService): something known by a moniker (an editor's source).
namespace Devart.Shell.LanguageService
{
    public interface IIdentifiedByMoniker
    {
        string Moniker { get; set; }
    }
}
