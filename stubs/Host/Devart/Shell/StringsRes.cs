// Stand-in for the host IDE framework (Devart.Shell): common texts of the host's dialogs.
namespace Devart.Shell
{
    public static class StringsRes
    {
        public static string DoNotShowMessageAgain => "Do not show this message again";
    }
}
