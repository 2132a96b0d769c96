namespace Devart.DbForge
{
    /// <summary>Makes the named objects of a provider (connection support, connection string builder...).</summary>
    public interface IFactory
    {
        object CreateObject(string objectType);
    }
}
