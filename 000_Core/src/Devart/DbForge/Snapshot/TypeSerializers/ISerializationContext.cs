namespace Devart.DbForge.Snapshot.TypeSerializers
{
    /// <summary>The snapshot being written: finds the serializer of each object.</summary>
    public interface ISerializationContext
    {
        DbObjectModelSerializer GetSerializer(object value);
    }
}
