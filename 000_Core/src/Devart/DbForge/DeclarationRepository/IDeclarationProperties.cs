namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>Named values attached to a declaration ("IsNullable", "IsDefault", "IsQuoted", ...).</summary>
    public interface IDeclarationProperties
    {
        bool IsPropertySupported(string name);

        T GetProperty<T>(string name);

        void SetProperty<T>(string name, T value);
    }
}
