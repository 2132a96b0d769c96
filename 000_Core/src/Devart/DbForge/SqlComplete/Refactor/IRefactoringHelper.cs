namespace Devart.DbForge.SqlComplete.Refactor
{
    /// <summary>Helps the rename refactoring of a provider.</summary>
    public interface IRefactoringHelper
    {
    }
}
