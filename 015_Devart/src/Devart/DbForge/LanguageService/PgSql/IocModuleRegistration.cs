using App.Markers;
using Devart.Shell;

namespace Devart.DbForge.LanguageService.PgSql
{
	/// <summary>
	/// The PostgreSQL language services the other parts resolve from the provider's container.
	/// </summary>
	[IocRegistration]
	internal class IocModuleRegistration : IIocModuleRegistration
	{
		public void Register(IIocContainerBuilder builder)
		{
			builder.RegisterSingletone<PgSqlSyntaxSchema, ISyntaxSchema>();
			builder.Register<PgSqlTokenSourceProvider, ITokenSourceProvider>();
			builder.Register<SourceComparer, ISourceHelper>();
			builder.Register<PgSqlCodeFormatter, ICodeFormatter>();
		}
	}
}
