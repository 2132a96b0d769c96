/*
 * Binds the SchemaTools module to the PostgreSQL provider ID. After the base commands are set up,
 * it adds the SchemaExport command group, keyed by this class's Guid attribute.
 */
using System.Runtime.InteropServices;
using Devart.Shell;

namespace Devart.DbForge.SchemaTools.PostgreSql
{
	/// <summary>
	/// The PgSql SchemaTools module class.
	/// </summary>
	[Module("7CB90C01-087C-4B47-9304-75145E6DCA8F", false, Feature = "SchemaTools")]
	[Guid("7CB90C01-087C-4B47-9304-75145E6DCA8F")]
	class PgSqlSchemaToolsModule : SchemaToolsModule
	{
		protected override System.Guid ProviderId
		{
			get { return Constants.PgSqlProviderId; }
		}

		public override void InitializeCommands()
		{
			base.InitializeCommands();
			ServiceManager.Commands.RegisterCommandGroup("SchemaExport", typeof(PgSqlSchemaToolsModule).GUID);
		}
	}
}
