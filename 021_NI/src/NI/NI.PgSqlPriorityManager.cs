/*
 * Orders PostgreSQL declarations in completion lists. It sets areDataTypesEqual and a fixed
 * priority list for the query target context, and in select statements it moves sequences to sit
 * right before procedures.
 */
using System.Collections.Generic;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete;
using Devart.DbForge.SqlComplete.Core.Features.MemberList;
using Devart.DbForge.SqlComplete.Core.Features.Common.Interfaces;
using Devart.Shell.Common;

namespace NI
{
	internal class PgSqlPriorityManager : DeclarationsPriorityManager
	{
		public PgSqlPriorityManager()
		{
			List<BitSet> list;
			
			this.areDataTypesEqual = true;
			list = new List<BitSet>
			{
				DeclarationType.TableValuedFunction,
				DeclarationType.BuiltInTableFunction,
				DeclarationType.Function,
				DeclarationType.BuiltInFunction,
				DeclarationType.Schema,
				DeclarationType.Database
			};
			// For query targets, the priorities follow the list order: table functions, then
			// scalar functions, then schemas and databases.
			this.contextPriorities[CodeContexts.QueryTargetContext] = base.GetPrioritiesFromList(list);
		}

		protected override List<BitSet> GetSelectStatementPriorities()
		{
			List<BitSet> res;

			res = base.GetSelectStatementPriorities();
			res.Remove(DeclarationType.Sequence);
			// Removing Sequence first avoids a duplicate, and re-inserting it at Procedure's index
			// places it immediately before Procedure.
			res.Insert(res.IndexOf(DeclarationType.Procedure), DeclarationType.Sequence);

			return res;
		}
	}
}
