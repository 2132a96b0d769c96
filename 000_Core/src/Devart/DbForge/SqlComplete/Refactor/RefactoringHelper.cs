namespace Devart.DbForge.SqlComplete.Refactor
{
    public class RefactoringHelper : IRefactoringHelper
    {
    }
}
