namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>A scope of the declarations written in a script.</summary>
    public interface IScriptScopeSettings : IScopeSettings
    {
        string Text { get; }
    }
}
