namespace Devart.DbForge
{
    /// <summary>The action codes the DDL providers read.</summary>
    public static class ScriptAction
    {
        public const int Create = 1;
        public const int Drop = 2;
        public const int TriggerDisable = 100;
        public const int TriggerEnable = 101;
        public const int TableEnableTriggers = 102;
        public const int TableDisableTriggers = 103;
    }
}
