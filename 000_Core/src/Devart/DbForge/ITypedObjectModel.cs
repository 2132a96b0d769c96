namespace Devart.DbForge
{
    /// <summary>A model that has a data type (column, parameter, function result, sequence).</summary>
    public interface ITypedObjectModel : IDbObjectModel
    {
        IDbObjectReference DataType { get; set; }
    }
}
