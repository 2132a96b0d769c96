namespace Devart.DbForge
{
    /// <summary>Builds the navigation path of an object model of a connection (null when the object has no node).</summary>
    public interface IDbObjectPathBuilder
    {
        NavigationPath BuildPath(IDataConnectionSupport connectionSupport, IDbObjectModel model);
    }
}
