namespace Devart.DbForge
{
    public static partial class CommonServicesSR
    {
        public static string OptionsForm_Completion => "Completion";
    }
}
