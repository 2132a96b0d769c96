using System;
using System.Collections.Generic;
using System.Linq;
using Devart.Shell.Common;

namespace Devart.DbForge
{
    /// <summary>
    /// Kind of a database object: one bit per kind, groups are unions of kinds. Compared and ordered by value;
    /// the empty set is <see cref="Unknown"/> (compares equal to 0).
    /// </summary>
    public sealed class DbObjectType : BitSet
    {
        private static readonly List<KeyValuePair<string, DbObjectType>> names = new List<KeyValuePair<string, DbObjectType>>();
        private static int nextBit;

        public static readonly DbObjectType Unknown = new DbObjectType(new ulong[0]);
        public static readonly DbObjectType Server = Next("Server");
        public static readonly DbObjectType Database = Next("Database");
        public static readonly DbObjectType Schema = Next("Schema");
        public static readonly DbObjectType Table = Next("Table");
        public static readonly DbObjectType View = Next("View");
        public static readonly DbObjectType MaterializedView = Next("MaterializedView");
        public static readonly DbObjectType Column = Next("Column");
        public static readonly DbObjectType Index = Next("Index");
        public static readonly DbObjectType UniqueKey = Next("UniqueKey");
        public static readonly DbObjectType ForeignKey = Next("ForeignKey");
        public static readonly DbObjectType CheckConstraint = Next("CheckConstraint");
        public static readonly DbObjectType ExclusionConstraint = Next("ExclusionConstraint");
        public static readonly DbObjectType Trigger = Next("Trigger");
        public static readonly DbObjectType Rule = Next("Rule");
        public static readonly DbObjectType Function = Next("Function");
        public static readonly DbObjectType Procedure = Next("Procedure");
        public static readonly DbObjectType TableValuedFunction = Next("TableValuedFunction");
        public static readonly DbObjectType TriggerFunction = Next("TriggerFunction");
        public static readonly DbObjectType EventTriggerFunction = Next("EventTriggerFunction");
        public static readonly DbObjectType Parameter = Next("Parameter");
        public static readonly DbObjectType Sequence = Next("Sequence");
        public static readonly DbObjectType Partition = Next("Partition");
        public static readonly DbObjectType Collation = Next("Collation");
        public static readonly DbObjectType Operator = Next("Operator");
        public static readonly DbObjectType OperatorClass = Next("OperatorClass");
        public static readonly DbObjectType AccessMethod = Next("AccessMethod");
        public static readonly DbObjectType Tablespace = Next("Tablespace");
        public static readonly DbObjectType User = Next("User");
        public static readonly DbObjectType UserTableType = Next("UserTableType");
        public static readonly DbObjectType UserDataType = Next("UserDataType");
        public static readonly DbObjectType SystemDataType = Next("SystemDataType");
        public static readonly DbObjectType SystemSuperType = Next("SystemSuperType");
        public static readonly DbObjectType CollectionType = Next("CollectionType");
        public static readonly DbObjectType CustomQuery = Next("CustomQuery");
        public static readonly DbObjectType Record = Next("Record");
        public static readonly DbObjectType Sql = Next("Sql");
        public static readonly DbObjectType BuiltInFunction = Next("BuiltInFunction");
        public static readonly DbObjectType BuiltInTableFunction = Next("BuiltInTableFunction");
        public static readonly DbObjectType BuiltInProcedure = Next("BuiltInProcedure");
        public static readonly DbObjectType SystemVariable = Next("SystemVariable");
        public static readonly DbObjectType Alias = Next("Alias");
        public static readonly DbObjectType DmlAlias = Next("DmlAlias");
        public static readonly DbObjectType CteTable = Next("CteTable");
        public static readonly DbObjectType ColumnPrefix = Next("ColumnPrefix");
        public static readonly DbObjectType ColumnAlias = Next("ColumnAlias");
        public static readonly DbObjectType Sql92DataType = Next("Sql92DataType");
        public static readonly DbObjectType Synonym = Next("Synonym");
        public static readonly DbObjectType Variable = Next("Variable");

        public static readonly DbObjectType SystemDataTypes = SystemDataType | SystemSuperType;
        public static readonly DbObjectType AllDataTypes = SystemDataType | UserDataType | UserTableType | SystemSuperType | CollectionType;
        public static readonly DbObjectType Constraints = UniqueKey | ForeignKey | CheckConstraint | ExclusionConstraint;
        public static readonly DbObjectType ServerLevelObjects = Server | Database | Tablespace | User;
        public static readonly DbObjectType DatabaseLevelObjects = Schema | AccessMethod;
        public static readonly DbObjectType SchemaLevelObjects = Table | View | MaterializedView | Function | Procedure
            | TableValuedFunction | TriggerFunction | EventTriggerFunction | Sequence | Collation | Operator | OperatorClass
            | UserDataType | UserTableType | CustomQuery;

        private DbObjectType(ulong[] bits) : base(bits)
        {
        }

        private DbObjectType(BitSet set) : base(set)
        {
        }

        private static DbObjectType Next(string name)
        {
            var bits = new ulong[nextBit / 64 + 1];
            bits[nextBit / 64] = 1UL << (nextBit % 64);
            nextBit++;
            var type = new DbObjectType(bits);
            names.Add(new KeyValuePair<string, DbObjectType>(name, type));
            return type;
        }

        /// <summary>The single kinds a set holds.</summary>
        public static IEnumerable<DbObjectType> KindsOf(BitSet set) => names.Select(p => p.Value).Where(kind => !ReferenceEquals(set, null) && set.Contains(kind)).ToList();

        /// <summary>The kinds of a plain bit set (the masks of the completion core) as a DbObjectType.</summary>
        public static DbObjectType From(BitSet set) => set as DbObjectType ?? new DbObjectType(set);

        public static DbObjectType operator |(DbObjectType a, DbObjectType b) => new DbObjectType((BitSet)a | b);

        public static DbObjectType operator &(DbObjectType a, DbObjectType b) => new DbObjectType((BitSet)a & b);

        public static bool operator ==(DbObjectType a, DbObjectType b) => (BitSet)a == b;

        public static bool operator !=(DbObjectType a, DbObjectType b) => (BitSet)a != b;

        /// <summary>Comparison with 0: the empty set.</summary>
        public static bool operator ==(DbObjectType a, int value) => !ReferenceEquals(a, null) && value == 0 && a.IsEmpty;

        public static bool operator !=(DbObjectType a, int value) => !(a == value);

        public bool Contains(DbObjectType type) => base.Contains(type);

        public override bool Equals(object obj) => base.Equals(obj);

        public override int GetHashCode() => base.GetHashCode();

        /// <summary>The bare name ("Table"); a union of kinds gives the names of its kinds joined with ", ".</summary>
        public override string ToString() => ToString(this, true);

        public static string ToString(DbObjectType type, bool singleName)
        {
            if (ReferenceEquals(type, null))
                return string.Empty;
            if (type.IsEmpty)
                return "Unknown";
            foreach (var pair in names)
                if (pair.Value.Equals(type))
                    return pair.Key;
            return string.Join(", ", names.Where(p => type.Contains(p.Value)).Select(p => p.Key));
        }

        public static DbObjectType FromString(string name)
        {
            if (string.IsNullOrEmpty(name))
                return Unknown;
            DbObjectType result = Unknown;
            foreach (string part in name.Split(','))
            {
                var pair = names.FirstOrDefault(p => string.Equals(p.Key, part.Trim(), StringComparison.OrdinalIgnoreCase));
                if (pair.Value != null)
                    result |= pair.Value;
            }
            return result;
        }
    }
}
