// Stand-in for the host IDE framework (Devart.Shell): an error whose Error List entry can show a description with links.
namespace Devart.Shell
{
    public interface IHtmlError : IError
    {
        string HtmlDescription { get; set; }
    }
}
