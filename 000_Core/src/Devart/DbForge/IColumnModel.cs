namespace Devart.DbForge
{
    public interface IColumnModel : ITypedObjectModel
    {
        bool Nullable { get; set; }

        string DefaultValue { get; set; }

        bool IsUnique { get; set; }

        bool IsPrimary { get; set; }

        bool IsAutoIncrement { get; set; }
    }
}
