// Stand-in for the host IDE framework (Devart.Shell): the help service. No help files come with the stand-in host,
// so a keyword finds no topic.
namespace Devart.Shell
{
    public class HelpService : IHelpService
    {
        public bool ShowHelpFromF1Keyword(string keyword) => false;
    }
}
