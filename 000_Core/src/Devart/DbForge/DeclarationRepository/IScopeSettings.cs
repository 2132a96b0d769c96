namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>What a scope of declarations is made for.</summary>
    public interface IScopeSettings
    {
        ILocation Location { get; }
    }
}
