namespace Devart.DbForge
{
    /// <summary>An object with columns and constraints (table, view, domain).</summary>
    public interface IDbTable : IDbObject, DbObjects.IContainerObject
    {
        DbObjects.IDbColumnCollection Columns { get; }

        DbObjects.IDbObjectCollection Constraints { get; }

        DbObjects.IDbObjectCollection Indexes { get; }

        DbObjects.IDbObjectCollection Triggers { get; }
    }
}
