namespace Devart.DbForge.Repository
{
    /// <summary>Script text a mapper reads models from, with the rule it starts from.</summary>
    public interface IScriptSourceConnection : IDbObjectSourceConnection
    {
        string Text { get; }

        ILocation Location { get; }

        StartParseRule StartRule { get; set; }
    }
}
