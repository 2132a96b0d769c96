using System;
using System.Collections.Generic;
using System.Linq;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete.Core.Features.Common.Interfaces;
using Devart.Shell.Common;

namespace Devart.DbForge.SqlComplete.Core.Features.MemberList
{
    /// <summary>
    /// Orders suggestions by the rank of their kind in the context's list (kinds the list does not
    /// name come first), then by their own priority, then by name. With <see cref="areDataTypesEqual"/>
    /// every data-type kind ranks as the first one listed.
    /// </summary>
    public class DeclarationsPriorityManager : IDeclarationsPriorityManager
    {
        private static readonly BitSet DataTypes = DeclarationType.SystemDataType | DeclarationType.UserDataType | DeclarationType.CollectionType | DeclarationType.UserTableType;

        protected readonly Dictionary<CodeContexts, Dictionary<BitSet, int>> contextPriorities = new Dictionary<CodeContexts, Dictionary<BitSet, int>>();

        protected bool areDataTypesEqual;

        public DeclarationsPriorityManager()
        {
            Dictionary<BitSet, int> select = GetPrioritiesFromList(GetSelectStatementPriorities());
            foreach (CodeContexts context in new[] { CodeContexts.SelectColumn, CodeContexts.Expression, CodeContexts.SelectFilterContext, CodeContexts.GroupBy, CodeContexts.OrderBy, CodeContexts.OrderByWindow })
                contextPriorities[context] = select;
        }

        protected virtual List<BitSet> GetSelectStatementPriorities()
        {
            return new List<BitSet>
            {
                DeclarationType.Column, DeclarationType.Alias, DeclarationType.ColumnAlias, DeclarationType.Variable, DeclarationType.Parameter,
                DeclarationType.Table, DeclarationType.View, DeclarationType.MaterializedView, DeclarationType.CteTable, DeclarationType.Sequence,
                DeclarationType.Function, DeclarationType.BuiltInFunction, DeclarationType.TableValuedFunction, DeclarationType.BuiltInTableFunction,
                DeclarationType.Procedure, DeclarationType.BuiltInProcedure, DeclarationType.UserDataType, DeclarationType.CollectionType,
                DeclarationType.UserTableType, DeclarationType.SystemDataType, DeclarationType.SystemVariable, DeclarationType.Schema, DeclarationType.Database
            };
        }

        protected Dictionary<BitSet, int> GetPrioritiesFromList(List<BitSet> list)
        {
            var priorities = new Dictionary<BitSet, int>();
            for (int i = 0; i < list.Count; i++)
                if (!priorities.ContainsKey(list[i]))
                    priorities[list[i]] = i;
            return priorities;
        }

        private int GetRank(Dictionary<BitSet, int> priorities, BitSet type)
        {
            if (priorities == null)
                return 0;
            if (areDataTypesEqual && type.Intersects(DataTypes))
            {
                var ranks = priorities.Where(p => p.Key.Intersects(DataTypes)).Select(p => p.Value).ToList();
                if (ranks.Count > 0)
                    return ranks.Min();
            }
            return priorities.TryGetValue(type, out int rank) ? rank : -1;
        }

        public IList<IDeclaration> Sort(CodeContexts context, IEnumerable<IDeclaration> declarations)
        {
            contextPriorities.TryGetValue(context, out Dictionary<BitSet, int> priorities);
            return declarations.OrderBy(d => GetRank(priorities, d.Type))
                .ThenByDescending(d => d.Priority)
                .ThenBy(d => d.Name, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }
    }
}
