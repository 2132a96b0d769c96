/*
 * Extends data synchronization for PostgreSQL so that table rules can be disabled around the data
 * changes. The DisableRules option makes the disable or drop step required. When that option is
 * supported and set, a rule pass runs after each base disable and enable pass. Plan setup also
 * hands the connection support of both providers to the synchronization strategy.
 */
using System;
using System.Collections.Generic;
using Devart.DbForge;
using Devart.Shell;

namespace Devart.DbForge.Compare.PostgreSql
{
	public class PgSqlDataSynchronization : DataSynchronization
	{
		public PgSqlDataSynchronization(IIocContainer container) : base(container)
		{
		}

		protected override bool NeedDisableOrDropObject
		{
			get
			{
				bool disableRules = Options.GetValue<bool>("DisableRules");
				return base.NeedDisableOrDropObject || disableRules;
			}
		}

		protected override void DisableObjects(IList<IDbTable> targetTables)
		{
			base.DisableObjects(targetTables);

			if (Options.IsOptionSupported("DisableRules") && ((bool)Options.GetValue<bool>("DisableRules")))
				SynchronizationStrategy.DisableObjects("Rule", TargetTablesKeyColumnsMap);
		}

		protected override void EnableObjects(IList<IDbTable> targetTables)
		{
			base.EnableObjects(targetTables);

			if (Options.IsOptionSupported("DisableRules") && ((bool)Options.GetValue<bool>("DisableRules")))
				SynchronizationStrategy.EnableObjects("Rule", TargetTablesKeyColumnsMap);
		}

		public override void InitializeSyncPlan(IList<Tuple<string, int, IList<string>>> actionPlan)
		{
			base.InitializeSyncPlan(actionPlan);
            // The casts through object throw InvalidCastException if either provider is not a
            // DatabaseMetadataProvider; they run only after the base plan setup has finished.
            SynchronizationStrategy.SourceConnectionSupport = ((DatabaseMetadataProvider)(object)SourceProvider).ConnectionSupport;
            SynchronizationStrategy.TargetConnectionSupport = ((DatabaseMetadataProvider)(object)TargetProvider).ConnectionSupport;
		}
	}
}
