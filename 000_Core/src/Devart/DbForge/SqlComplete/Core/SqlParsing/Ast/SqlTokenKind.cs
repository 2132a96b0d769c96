namespace Devart.DbForge.SqlComplete.Core.SqlParsing.Ast
{
    public enum SqlTokenKind
    {
        Word,
        QuotedIdentifier,
        Number,
        String,
        Symbol
    }
}
