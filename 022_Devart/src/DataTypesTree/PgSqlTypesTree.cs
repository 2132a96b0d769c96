/*
 * Describes for completion which PostgreSQL object kinds can contain which others: a server root
 * holding a database with its schemas, a second server for cross-server names, and root-level
 * items such as built-in functions, aliases and CTEs. InitializeRoot builds the tree once for the
 * base class, and GetDataTypes then picks the data-type nodes out of it by paths that follow that
 * same nesting. TableSourceTypes widens the base set of declarations that can appear as row
 * sources.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.Shell.Common;

namespace DataTypesTree
{
    internal class PgSqlTypesTree : Devart.DbForge.SqlComplete.ServerTypesTree
    {
        public override BitSet TableSourceTypes
        {
            // Sequences are added as table sources, matching the tree below where a Sequence node
            // has Column children.
            get { return base.TableSourceTypes | DeclarationType.Sequence; }
        }

        /// <summary>
        /// Returns the nodes for every kind of data type, in a fixed order: schema-scoped user
        /// types first, then the root-level built-in type kinds.
        /// </summary>
        protected override IList<TypesTreeNode> GetDataTypes()
        {
            List<TypesTreeNode> nodes = new List<TypesTreeNode>();

            // Each argument list is a path from under the root; Database, Schema, UserDataType
            // matches the nesting built in InitializeRoot, so changing that nesting means changing
            // these paths too.
            nodes.Add(FindNode(DbObjectType.Database, DbObjectType.Schema, DbObjectType.UserDataType));
            nodes.Add(FindNode(DbObjectType.Database, DbObjectType.Schema, DbObjectType.UserTableType));
            nodes.Add(FindNode(DbObjectType.Database, DbObjectType.Schema, DbObjectType.CollectionType));
            // Built-in type kinds are direct children of the Server root, so their path is a
            // single type.
            nodes.Add(FindNode(DbObjectType.SystemDataType));
            nodes.Add(FindNode(DbObjectType.Sql92DataType));
            nodes.Add(FindNode(DbObjectType.SystemSuperType));

            return nodes;
        }

        protected override TypesTreeNode InitializeRoot()
        {
            // The database subtree is built into a variable first so it can be placed under the
            // root and also copied under the second server.
            TypesTreeNode database =
                new TypesTreeNode(DbObjectType.Database)
                {
                    new TypesTreeNode(DbObjectType.Schema)
                    {
                        // Bare DbObjectType entries are leaves with no children, while
                        // TypesTreeNode entries carry their own child kinds.
                        DbObjectType.Trigger,
                        DbObjectType.UserDataType,
                        DbObjectType.CollectionType,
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
                        new TypesTreeNode(DbObjectType.Procedure)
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
                        },
                    },
                };

            // The second Server gets its own database subtree from GetDeepCopy rather than the
            // same node instance used under the root.
            return
                new TypesTreeNode(DbObjectType.Server) // root of the tree
                {
                    database,
                    new TypesTreeNode(DbObjectType.Server) // another server for cross-server access.
                    {
                        database.GetDeepCopy(),
                    },

                    // root objects:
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
                        DbObjectType.Column,
                    },
                    new TypesTreeNode(DbObjectType.CteTable)
                    {
                        DbObjectType.Column,
                    },
                    new TypesTreeNode(DbObjectType.ColumnPrefix)
                    {
                        DbObjectType.Column,
                    },
                    new TypesTreeNode(DbObjectType.DmlAlias)
                    {
                        DbObjectType.Column,
                    },
                };
        }
    }
}
