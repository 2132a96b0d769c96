/*
 * Creates PostgreSQL tree nodes by switching on an object-type string. Most types return their
 * node immediately. Table, view, materialized view, procedure, function, sequence and user data
 * type nodes instead break out to a shared tail that sets ShowNameOnly before returning. Any
 * unlisted type yields null.
 */
using System;
using System.Runtime.CompilerServices;
using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Devart.DbForge.PostgreSql;
using Devart.Shell;

namespace Devart.DbForge.DbObjects.PostgreSql
{
	internal class DbObjectNodeFactory : Devart.DbForge.DbObjectNodeFactory
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DbObjectNodeFactory(IDataConnectionSupport dbConnectionSupport)
			: base(dbConnectionSupport)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override INode CreateNodeByObjectType(string objectType, object nodeObject)
		{
			// Stays null only on paths that return early, so the tail runs only with an assigned
			// node.
			DbObjectNode dbObjectNode = null;
			switch (objectType)
			{
			case "Database":
				// Each cast to IContainerObject throws InvalidCastException if the object does not
				// implement it.
				return new DatabaseNode((IContainerObject)nodeObject);
			case "Schema":
				return new SchemaNode(nodeObject);
			case "Table":
				dbObjectNode = new DbTableNode((IContainerObject)nodeObject);
				break;
			case "View":
				dbObjectNode = new DbViewNode((IContainerObject)nodeObject);
				break;
			case "MaterializedView":
				dbObjectNode = new MaterializedViewNode((IContainerObject)nodeObject);
				break;
			case "Procedure":
			// Procedures and functions share one node class.
			case "Function":
				dbObjectNode = new DbStoredProcedureNode((IContainerObject)nodeObject);
				break;
			case "Sequence":
				dbObjectNode = new SequenceNode(nodeObject);
				break;
			case "Trigger":
				return new DbTriggerNode(nodeObject);
			case "Column":
				return new DbColumnNode(nodeObject);
			case "CheckConstraint":
				return new DbCheckConstraintNode(nodeObject)
				{
					IsAlwaysLeaf = false
				};
			case "ForeignKey":
				return new DbForeignKeyNode((IContainerObject)nodeObject);
			case "Primary":
			// Primary and unique keys share one node class.
			case "UniqueKey":
				return new DbUniqueKeyNode((IContainerObject)nodeObject);
			case "Index":
				return new DbIndexNode((IContainerObject)nodeObject);
			case "Rule":
				return new RuleNode(nodeObject);
			case "Parameter":
				return new DbParameterNode(nodeObject);
			case "UserDataType":
				dbObjectNode = new UserDataTypeNode((IContainerObject)nodeObject);
				break;
			default:
				return null;
			}
			// The cast result is discarded, but the cast still throws if nodeObject is not an
			// IDbObject.
			_ = (IDbObject)nodeObject;
			dbObjectNode.ShowNameOnly = true;
			return dbObjectNode;
		}
	}
}
