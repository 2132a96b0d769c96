namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>A declaration with members (a database's schemas, a table's columns, a routine's parameters).</summary>
    public interface ICompositeDeclaration : IDeclaration
    {
        DeclarationMembers Members { get; }
    }
}
