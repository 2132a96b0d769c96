namespace Devart.DbForge
{
    public static partial class CommonServicesSR
    {
        public static string ExecPlanCmdText => "E&xplain Plan";
    }
}
