namespace Devart.DbForge.DbObjectModels.Descriptors
{
    /// <summary>A model defined by source text.</summary>
    public interface ISourceObject
    {
        string DefinitionText { get; set; }
    }
}
