/*
 * Registers an "execute" command-line provider under the SchemaExportCmd feature, passing the
 * PostgreSQL provider id to the base execute provider.
 */
using System.Runtime.CompilerServices;
using Devart.DbForge;
using Devart.DbForge.SchemaTools;
using Devart.Shell;

namespace Devart.DbForge.SchemaTools.PostgreSql
{
	[CommandLineProviderAttribute( "execute", Feature = "SchemaExportCmd" )]
	internal class PgSqlExecuteCommandLineProvider : ExecuteCommandLineProvider
	{
		/// <summary>
		/// The JIT never inlines this constructor into its callers.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public PgSqlExecuteCommandLineProvider() : base( Constants.PgSqlProviderId )
		{
		}
	}
}
