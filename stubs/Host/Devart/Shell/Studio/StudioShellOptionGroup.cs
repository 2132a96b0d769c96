// Stand-in for the host IDE framework (Devart.Shell.Studio): base of the standalone shell's option group "Shell".
namespace Devart.Shell.Studio
{
    public class StudioShellOptionGroup : OptionGroup
    {
    }
}
