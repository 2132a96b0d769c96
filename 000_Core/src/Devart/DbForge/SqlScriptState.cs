namespace Devart.DbForge
{
    /// <summary>The state of a script at a position: its text up to there.</summary>
    public class SqlScriptState : ISqlScriptState
    {
        public SqlScriptState(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }
}
