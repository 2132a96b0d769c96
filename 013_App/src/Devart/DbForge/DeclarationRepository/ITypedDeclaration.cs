namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>A declaration with a data type (a column, a parameter, a routine's result, an array's element).</summary>
    public interface ITypedDeclaration : IDeclaration
    {
        DataTypeInfo DataTypeInfo { get; set; }
    }
}
