// Stand-in for the host IDE framework (Devart.Shell): base of the option group that restores the documents of the last run.
namespace Devart.Shell
{
    public class RestoreDocumentsOptionGroup : OptionGroup
    {
    }
}
