namespace Devart.DbForge
{
    /// <summary>A model whose name the server made up.</summary>
    public interface IDbSystemNamedObject
    {
        bool IsSystemNamed { get; set; }
    }
}
