/*
 * Registers the PostgreSQL completion services with the container: a singleton controller factory
 * and a refactoring helper. The snippet generator and snippet location provider are registered
 * only when the feature check passes.
 */
using Devart.DbForge.SqlComplete;
using Devart.DbForge.SqlComplete.Core.Contexts;
using Devart.DbForge.DeclarationRepository;

namespace Devart.DbForge.SqlComplete.PostgreSql
{
  using Devart.Shell;

  [IocRegistration]
  public class IocModuleRegistration : IIocModuleRegistration
  {
    public void Register(IIocContainerBuilder builder)
    {
      builder.RegisterSingletone<SqlCompleteControllersFactory, ISqlCompleteControllerFactory>();

      // If CodeSnippets is unavailable, nothing here binds SnippetGenerator or
      // ISnippetLocationProvider.
      if (ServiceManager.Features.IsAvailable("CodeSnippets"))
      {
        builder.Register<PostgreSqlCompletion.PgSqlSnippetGenerator, SnippetGenerator>();
        builder.Register<PostgreSqlCompletion.PgSqlSnippetLocationProvider, ISnippetLocationProvider>(); 
      }

      builder.Register<Refactor.RefactoringHelper, Refactor.IRefactoringHelper>();
    } 
  }
}
