namespace Devart.DbForge
{
    /// <summary>A foreign key of a table.</summary>
    public interface IDbForeignKey : IDbObject
    {
        string ReferencedTableDatabase { get; }

        string ReferencedTableSchema { get; }

        string ReferencedTableName { get; }

        System.Collections.Generic.List<string> ReferencedColumns { get; }
    }
}
