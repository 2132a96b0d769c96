// Stand-in for the host IDE framework (Devart.Shell): the help of the host.
namespace Devart.Shell
{
    public interface IHelpService
    {
        /// <summary>Shows the topic of the keyword; false when there is none to show.</summary>
        bool ShowHelpFromF1Keyword(string keyword);
    }
}
