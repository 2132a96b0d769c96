namespace Devart.DbForge
{
    public static partial class ProviderSR
    {
        public static string CategoryDevelopment => "Development";

        public static string CategoryTest => "Test";
    }
}
