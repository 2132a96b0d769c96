namespace Devart.DbForge.Repository
{
    /// <summary>The grammar rule a script source is parsed from.</summary>
    public enum StartParseRule
    {
        ParseScript,
        ScriptItem,
        Expression,
        DataType,
        SimpleDataType,
        ColumnRefList
    }
}
