// Stand-in for the host IDE framework (Devart.DbForge.Shell.StartPage.Model): the studio's start page model.
namespace Devart.DbForge.Shell.StartPage.Model
{
    public class StudioStartPageModel : StartPageModel
    {
    }
}
