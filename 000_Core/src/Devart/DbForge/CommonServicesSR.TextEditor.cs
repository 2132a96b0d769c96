namespace Devart.DbForge
{
    public static partial class CommonServicesSR
    {
        public static string OptionsForm_TextEditor => "Text Editor";

        public static string OptionsForm_Formatting => "Formatting";
    }
}
