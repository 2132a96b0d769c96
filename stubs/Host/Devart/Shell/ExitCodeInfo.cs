// Stand-in for the host IDE framework (Devart.Shell): an exit code of a command-line verb and its description.
namespace Devart.Shell
{
    public class ExitCodeInfo
    {
        public ExitCodeInfo(int code, string description)
        {
            Code = code;
            Description = description;
        }

        public int Code { get; }

        public string Description { get; }
    }
}
