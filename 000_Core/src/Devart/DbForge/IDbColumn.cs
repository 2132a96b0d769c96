namespace Devart.DbForge
{
    /// <summary>A column of a table or view in the Database Explorer.</summary>
    public interface IDbColumn : IDbObject
    {
        IDbColumnType ColumnType { get; }

        IDbColumnType DataType { get; }

        bool Nullable { get; }

        string DefaultValue { get; }
    }
}
