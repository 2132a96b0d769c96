/*
 * Customizes base priorities: function parameters rank function kinds before schema and database,
 * and SELECT statements place sequences just before procedures.
 */
using System.Collections.Generic;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete;
using Devart.DbForge.SqlComplete.Core.Features.MemberList;

using Devart.Shell.Common;

namespace SqlComplete.DeclarationPriorities
{
	internal class SelectDeclarationPriorities : DeclarationsPriorityManager
	{
		public SelectDeclarationPriorities()
		{
			areDataTypesEqual = true;
			contextPriorities[CodeContexts.FunctionParameter] = GetPrioritiesFromList(new List<BitSet> {
				DeclarationType.TableValuedFunction,
				DeclarationType.BuiltInTableFunction,
				DeclarationType.Function,
				DeclarationType.BuiltInFunction,
				DeclarationType.Schema,
				DeclarationType.Database
			});
		}

		protected override List<BitSet> GetSelectStatementPriorities()
		{
			List<BitSet> list = base.GetSelectStatementPriorities();
			list.Remove(DeclarationType.Sequence);
			// Removing before reinserting keeps a single Sequence entry; if Procedure sits at
			// index 5 after removal, Sequence takes index 5 and Procedure moves to 6.
			list.Insert(list.IndexOf(DeclarationType.Procedure), DeclarationType.Sequence);
			return list;
		}
	}
}
