namespace Devart.DbForge
{
    /// <summary>
    /// File filters of the connection editor's Security tab. Their texts are not in the repo: each answers with its key
    /// name, followed by the file pattern the name stands for, so that the open-file dialog takes it as a filter.
    /// </summary>
    public static partial class ProviderSR
    {
        public static string SecurityFilesFilter_KeyCertificate => nameof(SecurityFilesFilter_KeyCertificate) + "|*.key;*.crt;*.cer";

        public static string SecurityFilesFilter_Pem => nameof(SecurityFilesFilter_Pem) + "|*.pem";

        public static string SecurityFilesFilter_Putty => nameof(SecurityFilesFilter_Putty) + "|*.ppk";
    }
}
