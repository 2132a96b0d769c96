/*
 * Shell module for PostgreSQL schema comparison, tied to the SchemaComparerUI feature, that uses
 * the same child container as the data-compare module. InitializeCommands runs the base setup
 * first. It then adds the schema-compare commands only when SchemaComparerUI is available, passing
 * whether the shell's IDE type is VisualStudio and the isSSMS flag.
 */
using CompareAdapters;
using Devart.DbForge.Compare;
using Devart.DbForge.Compare.PostgreSql;
using Devart.Shell;
using System;
using System.Runtime.InteropServices;

namespace Devart.DbForge.PostgreSql
{
	[Guid("7B24CE8E-B112-426D-9546-326E46E4A790"), Module("7B24CE8E-B112-426D-9546-326E46E4A790", false, Feature = "SchemaComparerUI")]
	public class PgSqlSchemaCompareModule : CompareModule
	{
		private CompareModuleCommandHandlers moduleCommandHandlers;

		protected override IIocContainer Container
		{
			get
			{
				return ServiceManager.GetContainer(Constants.PgSqlProviderId)[typeof(CustomComparisonService).GUID];
			}
		}

		public PgSqlSchemaCompareModule() : base(PgSqlSchemaCompareUIConsts.Instance)
		{
		}

		public override void InitializeCommands()
		{
			base.InitializeCommands();
			ICommandService commands = ServiceManager.Commands;
			// isSSMS is true exactly when FindCommand finds no DataComparison/DatabaseCompare
			// command.
			bool isSSMS = commands.FindCommand("DataComparison", "DatabaseCompare") == null;
			if (ServiceManager.Features.IsAvailable("SchemaComparerUI"))
			{
				CompareUI.AddSchemaCompareCommands(PgSqlSchemaCompareUIConsts.Instance, ServiceManager.Shell.IdeType == IdeType.VisualStudio, commands, isSSMS);
			}
		}

		public override void Attach()
		{
			// The handlers use the schema-compare UI constants, the same instance passed to the
			// base constructor.
			this.moduleCommandHandlers = new CompareModuleCommandHandlers(this, PgSqlSchemaCompareUIConsts.Instance);
		}

		public override void Setup()
		{
		}
	}
}
