/*
 * Maps object-type strings from the database model to explorer tree nodes for PostgreSQL.
 * Container-style objects are cast to IContainerObject before construction, so an object of
 * another kind throws InvalidCastException. Cases that break out of the switch (tables, views,
 * materialized views, functions, user data types, sequences and domains) reach a shared tail that
 * sets ShowNameOnly. Cases that return directly skip that tail. Constraint and index nodes become
 * leaves only when the server information reports IsAmazonRedshift as true.
 */
using System;
using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Devart.DbForge.DbObjects.PostgreSql;
using Devart.DbForge.PostgreSql;
using Devart.Shell;
using DomainNode = Devart.DbForge.DbObjects.PostgreSql.DomainNode;
using PgSchemaNode = Devart.DbForge.DbObjects.PostgreSql.SchemaNode;
using RuleNode = Devart.DbForge.PostgreSql.RuleNode;
using UserDataTypeNode = Devart.DbForge.PostgreSql.UserDataTypeNode;

namespace PgSqlUiExtensions
{
    internal class PgSqlNodeFactory : DbObjectNodeFactory
    {
        public PgSqlNodeFactory(IDataConnectionSupport dataConnectionSupport)
            : base(dataConnectionSupport)
        {
        }

        /// <summary>
        /// Any type string not listed below yields null.
        /// </summary>
        protected override INode CreateNodeByObjectType(string objectType, object objController)
        {
            // Holds the node for cases that break out, so that they share the tail after the
            // switch.
            DbObjectNode node = null;
            switch(objectType)
            {
                // Returns at once, so database and schema nodes do not get ShowNameOnly set.
                case "Database":
                    return new DatabaseNode((IContainerObject) objController);
                case "Schema":
                    return new PgSchemaNode(objController);
                case "Table":
                    node = new TableNode((IContainerObject) objController);
                    break;
                case "View":
                    node = new ViewNode((IContainerObject) objController);
                    break;
                case "MaterializedView":
                    node = new MaterializedViewNode((IContainerObject) objController);
                    break;
                // Three type strings share FunctionNode, so procedures and table-valued functions
                // get the same controller and parameter summary.
                case "Function":
                case "Procedure":
                case "TableValuedFunction":
                    node = new FunctionNode((IContainerObject) objController);
                    break;
                // Both strings share one node class, which chooses its image from the object's
                // ObjectType.
                case "UserDataType":
                case "UserTableType":
                    node = new UserDataTypeNode((IContainerObject) objController);
                    break;
                case "Sequence":
                    node = new SequenceNode(objController);
                    break;
                // Returns directly; TriggerNode makes itself expandable.
                case "Trigger":
                    return new TriggerNode(objController);
                case "Column":
                    return new DbColumnNode(objController);
                // IsAlwaysLeaf for this group is read from the server information each time a node
                // is created: true makes the entry a leaf, and false leaves it expandable.
                case "CheckConstraint":
                    return new DbCheckConstraintNode(objController) {IsAlwaysLeaf = connectionSupport.ServerInformation.GetProperty<bool>("IsAmazonRedshift")};
                case "UniqueKey":
                case "Primary":
                    return new DbUniqueKeyNode((IContainerObject) objController) {IsAlwaysLeaf = connectionSupport.ServerInformation.GetProperty<bool>("IsAmazonRedshift")};
                case "ForeignKey":
                    return new DbForeignKeyNode((IContainerObject) objController) {IsAlwaysLeaf = connectionSupport.ServerInformation.GetProperty<bool>("IsAmazonRedshift")};
                case "Index":
                    return new DbIndexNode((IContainerObject) objController) {IsAlwaysLeaf = connectionSupport.ServerInformation.GetProperty<bool>("IsAmazonRedshift")};
                case "Rule":
                    return new RuleNode(objController);
                case "Parameter":
                    return new DbParameterNode(objController);
                case "Domain":
                    node = new DomainNode((IContainerObject) objController);
                    break;
                // Unknown types give null instead of throwing.
                default:
                    return null;
            }

            // The discarded cast throws InvalidCastException when the object is not an IDbObject,
            // so only model objects reach ShowNameOnly.
            _ = (IDbObject) objController;
            node.ShowNameOnly = true;
            return node;
        }
    }
}
