namespace Devart.DbForge.SqlComplete.Core.Features.Refactoring
{
    /// <summary>Renames a declaration and its uses in a script.</summary>
    public interface IRefactoringEngine
    {
    }
}
