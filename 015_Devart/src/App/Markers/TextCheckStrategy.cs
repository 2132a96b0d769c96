/*
 * Finds the declaration a name refers to when the check is resolved in a given scope. Scopes of
 * location type 4 use the base lookup. Scopes of type 0 search the pg_catalog schema of the first
 * database declaration that has one, looking for built-in routines whose name matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.LanguageService;
using Devart.Shell.Common;

namespace App.Markers
{
	internal class TextCheckStrategy : global::Devart.DbForge.LanguageService.BuiltInCheckStrategy
	{
		public TextCheckStrategy(string name, global::Devart.DbForge.ISchemaObjectNameConverter nameConverter)
			: base(name, nameConverter)
		{
		}

		/// <summary>
		/// Any location type other than 0 or 4 gets key 0, and SearchInScope returns null for such
		/// scopes, so only types 0 and 4 can ever produce a match.
		/// </summary>
		protected override int GetScopeKey(global::Devart.DbForge.ILocation location)
		{
			global::Devart.DbForge.LocationType type = location.Type;
			if (type == ((global::Devart.DbForge.LocationType)0))
			{
				return 2;
			}

			if (type == ((global::Devart.DbForge.LocationType)4))
			{
				return 1;
			}

			return 0;
		}
		protected override IDeclaration SearchInScope(IScope scope)
		{
			if (scope.Location.Type == ((global::Devart.DbForge.LocationType)4))
			{
				return base.SearchInScope(scope);
			}
			if (scope.Location.Type == ((global::Devart.DbForge.LocationType)0))
			{
				return this.SearchBuiltInRoutines(scope);
			}
			return null;
		}
		private IEnumerable<BitSet> GetBuiltInRoutineTypes()
		{
			yield return DeclarationType.BuiltInFunction;
			yield return DeclarationType.BuiltInProcedure;
			yield return DeclarationType.BuiltInTableFunction;
			yield break;
		}
		/// <summary>
		/// Routine kinds are tried in the order function, procedure, table function, and the first
		/// name match is returned, so a function wins over a procedure with the same name. Returns
		/// null when there is no pg_catalog schema or no match.
		/// </summary>
		private IDeclaration SearchBuiltInRoutines(IScope scope)
		{
			ICompositeDeclaration icompositeDeclaration = this.FindCatalogSchema(scope.GetDeclarations(DeclarationType.Database));
			if (icompositeDeclaration == null)
			{
				return null;
			}
			DeclarationByNameComparer declarationByNameComparer = new DeclarationByNameComparer(base.NameConverter);
			// Routine names are compared through the strategy's name converter. The schema lookup
			// below uses plain string equality instead.
			Func<IDeclaration, bool> matchesName = d => declarationByNameComparer.Compare(d, this.Name) == 0;
			foreach (BitSet bitSet in this.GetBuiltInRoutineTypes())
			{
				global::System.Collections.Generic.IEnumerable<IDeclaration> membersOfType = icompositeDeclaration.Members.GetMembersOfType(bitSet);
				IDeclaration declaration = membersOfType.Where(matchesName).FirstOrDefault();
				if (declaration != null)
				{
					return declaration;
				}
			}
			return null;
		}
		/// <summary>
		/// Only composite declarations are scanned. The == comparison is ordinal and
		/// case-sensitive.
		/// </summary>
		private ICompositeDeclaration FindCatalogSchema(IEnumerable<IDeclaration> declarations)
		{
			foreach (ICompositeDeclaration icompositeDeclaration in global::System.Linq.Enumerable.OfType<ICompositeDeclaration>(declarations))
			{
				ICompositeDeclaration compositeDeclaration2 = (from s in icompositeDeclaration.Members.GetMembersOfType(DeclarationType.Schema)
				where s.Name == "pg_catalog"
				select s).FirstOrDefault<IDeclaration>() as ICompositeDeclaration;
				if (compositeDeclaration2 != null)
				{
					return compositeDeclaration2;
				}
			}
			return null;
		}
	}
}
