// Stand-in for the host IDE framework (Devart.Shell): captions of the host's common dialogs.
namespace Devart.Shell
{
    public static class UISR
    {
        public static string DataComparison => "Data Comparison";
    }
}
