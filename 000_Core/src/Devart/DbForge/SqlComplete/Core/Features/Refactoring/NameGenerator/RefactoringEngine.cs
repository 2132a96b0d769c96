namespace Devart.DbForge.SqlComplete.Core.Features.Refactoring.NameGenerator
{
    public class RefactoringEngine : IRefactoringEngine
    {
    }
}
