namespace Devart.DbForge
{
    /// <summary>Tells whether two connection strings reach the same server, user and database.</summary>
    public interface IConnectionStringComparer
    {
        bool Compare(string connectionString1, string connectionString2);
    }
}
