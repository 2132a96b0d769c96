using Devart.Shell.Common;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>
    /// The kinds of declarations the completion metadata holds, as bit masks. Each kind is the
    /// <see cref="DbObjectType"/> of the same name, so declaration kinds and the types tree agree.
    /// </summary>
    public static class DeclarationType
    {
        public static readonly BitSet None = DbObjectType.Unknown;
        public static readonly BitSet Server = DbObjectType.Server;
        public static readonly BitSet Database = DbObjectType.Database;
        public static readonly BitSet Schema = DbObjectType.Schema;
        public static readonly BitSet Table = DbObjectType.Table;
        public static readonly BitSet View = DbObjectType.View;
        public static readonly BitSet MaterializedView = DbObjectType.MaterializedView;
        public static readonly BitSet Sequence = DbObjectType.Sequence;
        public static readonly BitSet Synonym = DbObjectType.Synonym;
        public static readonly BitSet UserTableType = DbObjectType.UserTableType;
        public static readonly BitSet UserDataType = DbObjectType.UserDataType;
        public static readonly BitSet CollectionType = DbObjectType.CollectionType;
        public static readonly BitSet SystemDataType = DbObjectType.SystemDataType;
        public static readonly BitSet Column = DbObjectType.Column;
        public static readonly BitSet Index = DbObjectType.Index;
        public static readonly BitSet ForeignKey = DbObjectType.ForeignKey;
        public static readonly BitSet Parameter = DbObjectType.Parameter;
        public static readonly BitSet Function = DbObjectType.Function;
        public static readonly BitSet Procedure = DbObjectType.Procedure;
        public static readonly BitSet TableValuedFunction = DbObjectType.TableValuedFunction;
        public static readonly BitSet TriggerFunction = DbObjectType.TriggerFunction;
        public static readonly BitSet EventTriggerFunction = DbObjectType.EventTriggerFunction;
        public static readonly BitSet BuiltInFunction = DbObjectType.BuiltInFunction;
        public static readonly BitSet BuiltInTableFunction = DbObjectType.BuiltInTableFunction;
        public static readonly BitSet BuiltInProcedure = DbObjectType.BuiltInProcedure;
        public static readonly BitSet SystemVariable = DbObjectType.SystemVariable;
        public static readonly BitSet Variable = DbObjectType.Variable;
        public static readonly BitSet Alias = DbObjectType.Alias;
        public static readonly BitSet DmlAlias = DbObjectType.DmlAlias;
        public static readonly BitSet CteTable = DbObjectType.CteTable;
        public static readonly BitSet ColumnAlias = DbObjectType.ColumnAlias;

        /// <summary>Relations a DML statement writes to.</summary>
        public static readonly BitSet DmlTarget = Table | View | MaterializedView;

        public static readonly BitSet Functions = Function | TableValuedFunction | BuiltInFunction | BuiltInTableFunction;

        public static readonly BitSet SchemaLevelObjects = DbObjectType.SchemaLevelObjects | CollectionType | BuiltInFunction
            | BuiltInTableFunction | BuiltInProcedure | Synonym;
    }
}
