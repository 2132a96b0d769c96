namespace Devart.DbForge
{
    /// <summary>Writes the DDL of a model.</summary>
    public interface IModelScriptBuilder
    {
        string GetDdlText(IDbObjectModel model, GenerateContentType contentType);
    }
}
