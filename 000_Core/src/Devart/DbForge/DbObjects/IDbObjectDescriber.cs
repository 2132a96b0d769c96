namespace Devart.DbForge.DbObjects
{
    /// <summary>Reads one object (and its children) anew from the server.</summary>
    public interface IDbObjectDescriber
    {
        bool ForceRefresh { get; set; }

        IDbObject DescribeSingleObject(IDbObject dbObject);
    }
}
