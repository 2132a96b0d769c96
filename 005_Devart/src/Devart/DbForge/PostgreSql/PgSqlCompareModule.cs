/*
 * Plugs PostgreSQL data comparison into the shell as a module. The constructor and
 * InitializeCommands both use the PostgreSQL UI constants, and Attach creates the command
 * handlers. The Container property resolves services by provider id and the
 * CustomComparisonService type GUID.
 */
using System;
using System.Runtime.InteropServices;
using CompareAdapters;
using Devart.DbForge.Compare;
using Devart.Shell;
using Devart.DbForge.Compare.Wizards.PostgreSql;
using Devart.DbForge.Compare.PostgreSql;
using Devart.DbForge.Compare.Wizards;

namespace Devart.DbForge.PostgreSql
{
	[Module("21691AF9-E8BD-4730-9EE0-DA0390148D15", false, Feature = "DataComparer")]
	[Guid("21691AF9-E8BD-4730-9EE0-DA0390148D15")]
	internal class PgSqlCompareModule : CompareModule
	{
		/// <summary>
		/// This field is set only in Attach and is null until then.
		/// </summary>
		private CompareModuleCommandHandlers moduleCommandHandlers;

		public PgSqlCompareModule(): base((CompareUIConsts)Constants.PgSqlUI)
		{
		}

		/// <summary>
		/// Resolves the comparison container registered for the PostgreSQL provider.
		/// </summary>
		protected override IIocContainer Container
		{
			get
			{
				return ServiceManager.GetContainer(Constants.PgSqlProviderId)[typeof(CustomComparisonService).GUID];
			}
		}

		public override void Setup()
		{
		}

		public override void InitializeCommands()
		{
			CompareUI.SetupUI((CompareUIConsts)Constants.PgSqlUI);
		}

		public override void Attach()
		{
			moduleCommandHandlers = new CompareModuleCommandHandlers(this, (CompareUIConsts)Constants.PgSqlUI);
		}
	}
}
