namespace Devart.DbForge
{
    /// <summary>
    /// Texts of the database provider shared by the parts: document execution states, connection categories and
    /// the provider's own captions.
    /// </summary>
    public static partial class ProviderSR
    {
        public static string DocumentStateExecutedSuccessfully => "Executed successfully.";

        public static string DocumentStateExecutedWithErrors => "Executed with errors.";

        public static string DocumentStateExecutedWithWarnings => "Executed with warnings.";

        public static string DocumentStateCanceled => "Canceled.";

        public static string DocumentStateDisconnected => "Disconnected.";

        public static string CategoryProduction => "Production";

        public static string CategorySandbox => "Sandbox";
    }
}
