namespace Devart.DbForge
{
    public static partial class ProviderSR
    {
        public static string ZipPassword_Text => "Enter the password of the archive '{0}':";

        public static string ZipPassword_Caption => "Archive Password";

        public static string ZipPassword_Warning => "The password is wrong.";
    }
}
