/*
 * Describes the PostgreSQL object hierarchy as a tree of node types, from server down to columns
 * and parameters, for the base ServerTypesTree to work with. InitializeRoot builds a fresh tree on
 * each call. GetDataTypes then picks out, by node-type path, the nodes whose objects can serve as
 * data types, and TableSourceTypes widens what counts as a table source. A sequence appears both
 * in that table source mask and as a schema child holding columns, so it can be queried like a
 * table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Devart.Shell.Common;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete.Core.DeclarationRepository;

namespace NI
{
    class DataTypesTree : Devart.DbForge.SqlComplete.Core.Search.ServerTypesTree
    {
        public override BitSet TableSourceTypes
        {
            get
            {
                // Sequences are added to the base table source mask, matching the Sequence node
                // with a Column child under Schema.
                return base.TableSourceTypes | DeclarationType.Sequence;
            }
        }

        /// <summary>
        /// Each FindNode call gives the path of node types leading to one data type node. The three
        /// user-defined kinds are reached through Database and Schema, and the three built-in kinds
        /// sit directly under the root.
        /// </summary>
        protected override IList<TypesTreeNode> GetDataTypes()
        {
            List<TypesTreeNode> list = new List<TypesTreeNode>();
            list.Add(this.FindNode(DbObjectType.Database, DbObjectType.Schema, DbObjectType.UserDataType));
            list.Add(this.FindNode(DbObjectType.Database, DbObjectType.Schema, DbObjectType.UserTableType));
            list.Add(this.FindNode(DbObjectType.Database, DbObjectType.Schema, DbObjectType.CollectionType));
            list.Add(this.FindNode(DbObjectType.SystemDataType));
            list.Add(this.FindNode(DbObjectType.Sql92DataType));
            list.Add(this.FindNode(DbObjectType.SystemSuperType));
            return list;
        }

        protected override TypesTreeNode InitializeRoot()
        {
            // The database subtree is built once so it can be placed under the root server and, as
            // a deep copy rather than the same instance, under a nested server node.
            TypesTreeNode databaseNode = new TypesTreeNode(DbObjectType.Database)
            {
                new TypesTreeNode(DbObjectType.Schema)
                {
                    // Bare types carry no listed children, while braced nodes list the types that
                    // may appear beneath them. For example, a table holds columns, indexes and
                    // keys, and table functions hold parameters and columns.
                    DbObjectType.Trigger,
                    DbObjectType.UserDataType,
                    DbObjectType.CollectionType,
                    DbObjectType.EventTriggerFunction,
                    DbObjectType.TriggerFunction,
                    new TypesTreeNode(DbObjectType.Table)
                    {
                        DbObjectType.Column,
                        DbObjectType.Index,
                        DbObjectType.UniqueKey,
                        DbObjectType.CheckConstraint,
                        DbObjectType.ForeignKey,
                    },
                    new TypesTreeNode(DbObjectType.View)
                    {
                        DbObjectType.Column,
                    },
                    new TypesTreeNode(DbObjectType.MaterializedView)
                    {
                        DbObjectType.Column,
                    },
                    new TypesTreeNode(DbObjectType.Function)
                    {
                        DbObjectType.Parameter,
                    },
                    new TypesTreeNode(DbObjectType.BuiltInFunction)
                    {
                        DbObjectType.Parameter,
                    },
                    new TypesTreeNode(DbObjectType.TableValuedFunction)
                    {
                        DbObjectType.Parameter,
                        DbObjectType.Column,
                    },
                    new TypesTreeNode(DbObjectType.BuiltInTableFunction)
                    {
                        DbObjectType.Parameter,
                        DbObjectType.Column,
                    },
                    new TypesTreeNode(DbObjectType.Procedure)
                    {
                        DbObjectType.Parameter,
                    },
                    new TypesTreeNode(DbObjectType.BuiltInProcedure)
                    {
                        DbObjectType.Parameter,
                    },
                    new TypesTreeNode(DbObjectType.Sequence)
                    {
                        DbObjectType.Column,
                    },
                    new TypesTreeNode(DbObjectType.UserTableType)
                    {
                        DbObjectType.Column,
                    }
                }
            };
            // The root server holds the database and a nested server whose database copy gives a
            // second, server-qualified path to the same schema objects. Alongside them sit
            // server-wide built-in functions, system variables and data types, and the alias, CTE,
            // column prefix and DML alias nodes whose children are columns.
            return new TypesTreeNode(DbObjectType.Server)
            {
                databaseNode,
                new TypesTreeNode(DbObjectType.Server)
                {
                    databaseNode.GetDeepCopy()
                },
                new TypesTreeNode(DbObjectType.BuiltInFunction)
                {
                    DbObjectType.Parameter,
                },
                DbObjectType.SystemVariable,
                DbObjectType.SystemDataType,
                DbObjectType.Sql92DataType,
                DbObjectType.SystemSuperType,
                DbObjectType.ColumnAlias,
                new TypesTreeNode(DbObjectType.Alias)
                {
                    DbObjectType.Column
                },
                new TypesTreeNode(DbObjectType.CteTable)
                {
                    DbObjectType.Column
                },
                new TypesTreeNode(DbObjectType.ColumnPrefix)
                {
                    DbObjectType.Column
                },
                new TypesTreeNode(DbObjectType.DmlAlias)
                {
                    DbObjectType.Column
                }
            };
        }
    }
}
