namespace Devart.DbForge
{
    /// <summary>The data type of a column.</summary>
    public interface IDbColumnType
    {
        string Name { get; }

        /// <summary>The type model of the provider's type catalogue.</summary>
        IDataTypeModel Model { get; }

        bool IsBlob { get; }

        /// <summary>The type as written in DDL.</summary>
        string GetTypeString();
    }
}
