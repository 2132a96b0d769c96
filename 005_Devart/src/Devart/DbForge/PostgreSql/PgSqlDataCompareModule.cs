/*
 * Shell module for PostgreSQL data comparison, tied to the DataComparer feature by its Module
 * attribute. It resolves services from the child container registered under
 * CustomComparisonService's GUID. InitializeCommands sets up the compare UI from the data-compare
 * UI constants, and Attach creates the command handlers with the same constants.
 */
using CompareAdapters;
using Devart.DbForge.Compare;
using Devart.Shell;
using System;
using System.Runtime.InteropServices;

namespace Devart.DbForge.PostgreSql
{
	[Guid("21691AF9-E8BD-4730-9EE0-DA0390148D15"), Module("21691AF9-E8BD-4730-9EE0-DA0390148D15", false, Feature = "DataComparer")]
	internal class PgSqlDataCompareModule : CompareModule
	{
		private CompareModuleCommandHandlers moduleCommandHandlers;

		protected override IIocContainer Container
		{
			get
			{
				// Looked up on every access from the container for Constants.PgSqlProviderId,
				// using the GUID key that IocModuleRegistration gave its child container.
				return ServiceManager.GetContainer(Constants.PgSqlProviderId)[typeof(CustomComparisonService).GUID];
			}
		}

		public PgSqlDataCompareModule() : base(PgSqlDataCompareUIConsts.GetInstance())
		{
		}

		public override void Setup()
		{
		}

		public override void InitializeCommands()
		{
			CompareUI.SetupUI(PgSqlDataCompareUIConsts.GetInstance());
		}

		public override void Attach()
		{
			this.moduleCommandHandlers = new CompareModuleCommandHandlers(this, PgSqlDataCompareUIConsts.GetInstance());
		}
	}
}
