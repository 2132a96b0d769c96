using System.Collections.Generic;
using Devart.Shell.Common;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>One image per declaration kind, in the order of the kinds below; -1 for other kinds.</summary>
    public class DeclarationRenderer : IDeclarationRenderer
    {
        private static readonly List<BitSet> kinds = new List<BitSet>
        {
            DeclarationType.Database, DeclarationType.Schema, DeclarationType.Table, DeclarationType.View,
            DeclarationType.MaterializedView, DeclarationType.Sequence, DeclarationType.Column, DeclarationType.Index,
            DeclarationType.ForeignKey, DeclarationType.Function, DeclarationType.Procedure, DeclarationType.TableValuedFunction,
            DeclarationType.TriggerFunction, DeclarationType.EventTriggerFunction, DeclarationType.BuiltInFunction,
            DeclarationType.BuiltInProcedure, DeclarationType.Parameter, DeclarationType.UserDataType,
            DeclarationType.UserTableType, DeclarationType.CollectionType, DeclarationType.SystemDataType,
            DeclarationType.Alias, DeclarationType.DmlAlias
        };

        public int GetImageIndex(BitSet type) => kinds.IndexOf(type);
    }
}
