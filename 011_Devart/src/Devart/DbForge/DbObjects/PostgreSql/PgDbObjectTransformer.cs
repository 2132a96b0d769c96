/*
 * Turns PostgreSQL object models into table or view objects. ToDbObjectFromModel(container, model,
 * serverInformation) creates the object from the model type and its parent chain. It copies the
 * connection from a server location, and the other overload fills the object by kind. Tables are
 * filled in a fixed order: columns, then unique keys, check constraints and foreign keys, then
 * indexes and triggers. Unique keys and indexes look up columns by name in the rebuilt table, and
 * index uniqueness is matched against the constraints already added. Views fall back through
 * several column sources when the model lists no columns.
 */
#region Using Directives

using Devart.Shell;
using System;
using System.Collections.Generic;
using System.Linq;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;

#endregion

namespace Devart.DbForge.DbObjects.PostgreSql
{
	#region IBaseDbObjectTransformer

	public class PgDbObjectTransformer : DbObjectTransformer
	{
		#region Overrides of DbObjectTransformer

		/// <summary>
		/// The object's ObjectId is set last, from Fnv1aHash over model.UID, so the id follows the
		/// model's UID rather than the object's name.
		/// </summary>
		public override IDbObject ToDbObjectFromModel(IIocContainer container, IDbObjectModel model,
			IServerInformation serverInformation)
		{
			DbObject result = (DbObject)CreateDbObjectFromModel(container, model, serverInformation);
			// Only a model located on a server gives the object a connection; otherwise
			// ConnectionSupport is left as the constructor set it.
			IServerLocation loc = model.Location as IServerLocation;
			if (loc != null)
				result.ConnectionSupport = loc.Connection;
			ToDbObjectFromModel(container, result, model);
			result.ObjectId = Fnv1aHash(model.UID);
			return result;
		}

		/// <summary>
		/// Fills an existing object from a model and returns the same instance; object types other
		/// than CustomQuery, Table and View throw ArgumentException.
		/// </summary>
		public override IDbObject ToDbObjectFromModel(IIocContainer container, IDbObject dbObject,
			IDbObjectModel model)
		{
			DbObject result = (DbObject)dbObject;
			result.InitializeFromModel(model);

			switch (result.ObjectType)
			{
				case "CustomQuery":
				case "Table":
					InitializeTableFromObjectModel(container, dbObject, model);
					break;
				case "View":
					InitializeViewFromSchemaObjectModel(container, dbObject, model);
					break;
				default:
					throw new ArgumentException($"Unknown object type:{result.ObjectType}");
			}

			result.FinishModelDescribe();

			return result;
		}

		#endregion

		#region Other members

		/// <summary>
		/// Builds an empty table or view whose type string comes from
		/// DbObjectType.ToString(model.Type, true); Record models also become PgSqlTable.
		/// </summary>
		private IDbObject CreateDbObjectFromModel(IIocContainer container, IDbObjectModel model,
			IServerInformation serverInformation)
		{
			string type = DbObjectType.ToString(model.Type, true);
			string schemaName = string.Empty;
			string tableName = string.Empty;
			// tableName is the parent object's name and schemaName the grandparent's; a model
			// whose parent is X inside schema S gives tableName X and schemaName S, and with no
			// parent object both stay empty.
			if (model.Parent != null && model.Parent.Object != null)
			{
				tableName = model.Parent.Object.Name;
				if (model.Parent.Object.Parent != null)
					schemaName = model.Parent.Object.Parent.Name;
			}

			switch (type)
			{
				case "CustomQuery":
				case "Table":
				case "Record":
					return new PgSqlTable(container, model.Name, schemaName, tableName, null, serverInformation);
				case "View":
					return new PgSqlView(container, model.Name, schemaName, tableName, null, serverInformation);
				default:
					throw new ArgumentException($"Unknown object type:{type}");
			}
		}

		private static void InitializeUCFromObjectModel(IIocContainer container, PgSqlCheckConstraint dbObject,
			IDbObjectModel model)
		{
			// The name is saved before InitializeFromModel overwrites it, so a system-named model
			// keeps the constraint's earlier non-empty name.
			string name = dbObject.Name;
			dbObject.InitializeFromModel(model);
			// The cast throws InvalidCastException if the model does not implement
			// IDbSystemNamedObject.
			if (((IDbSystemNamedObject)model).IsSystemNamed && !string.IsNullOrEmpty(name))
				dbObject.Name = name;
			PgSqlCheckConstraintModel cc = model as PgSqlCheckConstraintModel;
			if (cc == null)
				return;
			dbObject.Condition = cc.LogicalExpression;
		}

		private static void InitializeColumnFromModel(IIocContainer container, PgSqlColumn dbObject, IDbObjectModel model)
		{
			PgSqlColumnModel colmodel = (PgSqlColumnModel)model;
			dbObject.InitializeFromModel(model);

			// A null DataType.Object means the type did not resolve to a model, so only its name
			// is copied.
			if (colmodel.DataType.Object == null)
			{
				dbObject.DataType.Name = colmodel.DataType.Name;
				IEnumerable<Tuple<DataTypeModelProperty, string>> udtParams = colmodel.DataType.Data as IEnumerable<Tuple<DataTypeModelProperty, string>>;
				// Dimension counts the Dimension entries, so two of them give a dimension of 2.
				// Data is then cleared on the model itself, and a later pass over the same model
				// skips this count.
				if (udtParams != null)
				{
					((PgSqlColumnType)dbObject.DataType).Dimension = udtParams.Count(s => s.Item1 == DataTypeModelProperty.Dimension);
					colmodel.DataType.Data = null;
				}
			}
			else
			{
				InitializeColumnTypeFromModel(container, dbObject.DataType, colmodel.DataType.Object);
			}
			dbObject.Collation = colmodel.Collation;
			dbObject.DefaultValue = colmodel.DefaultValue;
			dbObject.Nullable = colmodel.Nullable;
			dbObject.IsUnique = colmodel.IsUnique;
			dbObject.IsPrimary = colmodel.IsPrimary;
			dbObject.IsAutoIncrement = colmodel.IsAutoIncrement;
		}

		/// <summary>
		/// Fills a column type from a resolved data type model; a null model fails the Guard.
		/// </summary>
		private static void InitializeColumnTypeFromModel(IIocContainer container, IDbColumnType dbObject,
			IDbObjectModel model)
		{
			Guard.ArgumentNotNull(model, nameof(model));
			PgSqlColumnType ct = (PgSqlColumnType)dbObject;
			ct.InitializeFromModel(model);
			PgSqlDataTypeModel dtm = (PgSqlDataTypeModel)model;
			ct.Dimension = dtm.Dimension;
			// System type names are lowercased here, but the base type branch below replaces Name
			// again.
			if (dtm.IsSystemType)
				ct.Name = dtm.Name.ToLowerInvariant();
			if (dtm.BaseType == null)
				ct.UserDefinedName = dtm.IsSystemType ? null : dtm.Name;
			else
			{
				// When there is a base type, Name becomes the last part of the base type's full
				// name, lowercased; a full name ending in "Int4" gives "int4". The model's own
				// name is kept as UserDefinedName.
				ct.UserDefinedName = dtm.Name;
				int cnt = dtm.BaseType.GetFullName().Count;
				ct.Name = dtm.BaseType.GetFullName()[cnt - 1].ToLowerInvariant();
			}
		}

		private static void InitializeFKFromModel(IIocContainer container, PgSqlForeignKey dbObject, IDbObjectModel model)
		{
			string typeName = dbObject.Name;
			dbObject.InitializeFromModel(model);
		}

		/// <summary>
		/// Expects the owner table's columns to be filled already, because index columns are looked
		/// up by name in table.Columns.
		/// </summary>
		private static void InitializeIndexFromModel(IIocContainer container, PgSqlIndex dbObject, IDbObjectModel model)
		{
			dbObject.InitializeFromModel(model);
			PgSqlIndexModel im = (PgSqlIndexModel)model;
			PgSqlTable table = (PgSqlTable)dbObject.OwnerObject;

			dbObject.Columns.Clear();
			foreach (IDbObjectReference r in im.Columns)
			{
				// A reference that did not resolve, or names no column of the table, is skipped
				// and not added to the index.
				if (r.Object == null) continue;
				DbColumn rco = table.Columns[r.Object.Name];
				if (rco == null) continue;
				SortDirection sd = SortDirection.Ascending;
				if (dbObject.IsSortOrderSupported)
				{
					im.SortOrders.TryGetValue(rco.Name, out sd);
					// Only Descending maps to DESC; any other value maps to ASC, which Enum.Parse
					// turns into SortOrderType by name, ignoring case.
					string sortDir = sd == SortDirection.Descending ? "DESC" : "ASC";
					dbObject.AddColumn(rco, (DbIndex.SortOrderType)Enum.Parse(typeof(DbIndex.SortOrderType), sortDir, true));
				}
				else
					dbObject.AddColumn(rco);
			}

			// An index backed by a unique key is marked as both unique and a unique constraint;
			// otherwise it takes IsUnique from the model.
			PgSqlUniqueKey uk = GetReferencedUniqueKey(im.RelatedKeys, dbObject);
			if (uk == null)
				dbObject.Unique = im.IsUnique;
			else
				dbObject.Unique = dbObject.IsUniqueConstraint = true;
		}

		/// <summary>
		/// Returns the first table constraint whose UID matches one of the related key models, cast
		/// to PgSqlUniqueKey. If none matches, it returns the constraint named like the index; it
		/// returns null when the owner is not a table.
		/// </summary>
		private static PgSqlUniqueKey GetReferencedUniqueKey(IEnumerable<IDbObjectModel> modelsCollection, IDbObject dbObject)
		{
			IDbTable table = dbObject.OwnerObject as IDbTable;
			if (table == null || table.Constraints == null)
				return null;
			DbObjectCollection coll = table.Constraints as DbObjectCollection;
			foreach (IDbObjectModel model in modelsCollection)
				foreach (IDbConstraint constraint in coll)
					if (constraint.ModelInfo.UID == model.UID)
						return constraint as PgSqlUniqueKey;
			int index = coll.IndexOf(dbObject.Name);
			return index <= -1 ? null : coll[index] as PgSqlUniqueKey;
		}

		private static void InitializeTableFromObjectModel(IIocContainer container, IDbObject dbObject,
			IDbObjectModel model)
		{
			PgSqlTable table = (PgSqlTable)dbObject;
			table.IsSystem = model.IsSystem;
			// Read before PrimaryKey is cleared, so the new primary key inherits IsNotCreated:
			// true when the table had no primary key or its old one was not yet created.
			bool isPKRow = table.PrimaryKey == null || table.PrimaryKey.IsNotCreated;
			table.PrimaryKey = null;

			// Initialize columns...
			table.Columns.Clear();
			// Columns are rebuilt first because unique keys, indexes and
			// DbTable.UpdateColumnsUnique all read table.Columns.
			foreach (IDbObjectModel cm in model.Members.GetMembersOfType(DbObjectType.Column))
			{
				PgSqlColumn column = new PgSqlColumn(container, cm.Name, table);
				InitializeColumnFromModel(container, column, cm);
				((DbObjectCollection)table.Columns).Add(column);
			}

			// Initialize constraints...
			table.Constraints.Clear();
			foreach (IDbObjectModel cm in model.Members.GetMembersOfType(DbObjectType.UniqueKey))
			{
				UniqueKeyModel cmUK = (UniqueKeyModel)cm;
				PgSqlUniqueKey uk = new PgSqlUniqueKey(container, cm.Name, cmUK.IsPrimary, table);
				InitializeUKFromObjectModel(container, uk, cm);
				table.Constraints.Add(uk);
				// If several unique keys are primary, the last one becomes table.PrimaryKey.
				if (uk.IsPrimary)
				{
					table.PrimaryKey = uk;
					table.PrimaryKey.IsNotCreated = isPKRow;
				}
			}
			foreach (IDbObjectModel cm in model.Members.GetMembersOfType(DbObjectType.CheckConstraint))
			{
				PgSqlCheckConstraint rule = new PgSqlCheckConstraint(container, cm.Name, table);
				InitializeUCFromObjectModel(container, rule, cm);
				table.Constraints.Add(rule);
			}
			foreach (IDbObjectModel cm in model.Members.GetMembersOfType(DbObjectType.ForeignKey))
			{
				PgSqlForeignKey fk = new PgSqlForeignKey(container, cm.Name, table);
				InitializeFKFromModel(container, fk, cm);
				table.Constraints.Add(fk);
			}

			// Initialize indexes...
			table.Indexes.Clear();
			{
				// Index members that are not PgSqlIndexModel are skipped; indexes come after
				// constraints so GetReferencedUniqueKey can find their unique keys.
				foreach (IDbObjectModel cm in model.Members.GetMembersOfType(DbObjectType.Index).Where(cm => cm is PgSqlIndexModel).ToList())
				{
					PgSqlIndex index = new PgSqlIndex(container, cm.Name, table);
					InitializeIndexFromModel(container, index, cm);
					((DbObjectCollection)table.Indexes).Add(index);
				}
			}

			// Initialize triggers...
			table.Triggers.Clear();
			// Triggers are read only when the model is an ITableModel; each gets an ObjectId
			// hashed from its own UID.
			ITableModel tableModel = model as ITableModel;
			if (tableModel != null)
			{
				foreach (IDbObjectModel cm in tableModel.Triggers)
				{
					PgSqlTrigger trigger = new PgSqlTrigger(container, cm, table);
					InitializeTriggerFromModel(container, trigger, cm);
					trigger.ObjectId = Fnv1aHash(cm.UID);
					table.Triggers.Add(trigger);
				}
			}
			// Runs only after all columns and constraints exist.
			DbTable.UpdateColumnsUnique(table);
		}

		private static void InitializeTriggerFromModel(IIocContainer container, PgSqlTrigger dbObject,
			IDbObjectModel model)
		{
			dbObject.InitializeFromModel(model);
			PgSqlTriggerModel pstm = (PgSqlTriggerModel)model;
			// Any target that is not a table is marked "v".
			dbObject.TableObjectType = pstm.Target.Type == DbObjectType.Table ? "t" : "v";
			dbObject.Deferrable = pstm.Deferrable;
			dbObject.InitialyDeferred = pstm.InitiallyDeferred;
			dbObject.IsConstraintTrigger = pstm.IsConstraintTrigger;
			// Only the Disabled fire mode marks the trigger disabled.
			dbObject.IsDisabled = pstm.FireMode == TriggerFireMode.Disabled;
		}

		private static void InitializeUKFromObjectModel(IIocContainer container, PgSqlUniqueKey dbObject,
			IDbObjectModel model)
		{
			PgSqlUniqueKeyModel ukm = (PgSqlUniqueKeyModel)model;
			dbObject.InitializeFromModel(model);
			// IsPrimary is set again after InitializeFromModel, so the model's flag wins over
			// whatever that call set.
			dbObject.IsPrimary = ukm.IsPrimary;
			PgSqlTable table = (PgSqlTable)dbObject.OwnerObject;

			dbObject.Columns.Clear();
			// Same name lookup as for index columns: unresolved or missing columns are skipped.
			foreach (IDbObjectReference r in ukm.Columns)
			{
				if (r.Object == null) continue;
				DbColumn rco = table.Columns[r.Object.Name];
				if (rco == null) continue;
				((DbObjectCollection)dbObject.Columns).Add(rco);
			}
		}

		/// <summary>
		/// View columns come from the first source that yields any: the model's columns, then
		/// unresolved Column references by name only, then column references matched against
		/// referenced table models.
		/// </summary>
		private static void InitializeViewFromSchemaObjectModel(IIocContainer container, IDbObject dbObject,
			IDbObjectModel model)
		{
			PgSqlViewModel vm = (PgSqlViewModel)model;
			PgSqlView view = (PgSqlView)dbObject;
			view.IsGeneralDescribedLocal = true;

			view.Columns.Clear();
			foreach (IDbObjectModel cm in vm.Columns)
			{
				PgSqlColumn column = new PgSqlColumn(container, cm.Name, view);
				InitializeColumnFromModel(container, column, cm);
				((DbObjectCollection)view.Columns).Add(column);
			}
			if (view.Columns.Count == 0)
				foreach (IDbObjectReference r in vm.UnresolvedReferences)
				{
					if (r.Type != DbObjectType.Column)
						continue;
					string cn = r.Name;
					((DbObjectCollection)view.Columns).Add(new PgSqlColumn(container, cn, view));
				}
			// colRefs keeps references whose type shares any bit with Column; tableModels keeps
			// the PgSqlTableModel objects of references described as BodyReference.
			if (view.Columns.Count == 0)
			{
				List<IDbObjectReference> colRefs = vm.References.Where(
					bor => (bor.Type & DbObjectType.Column) != DbObjectType.Unknown).ToList();
				IList<PgSqlTableModel> tableModels = vm.References
					.Where(bor => bor.Description == "BodyReference" && bor.Object != null)
					.Select(bor => bor.Object).OfType<PgSqlTableModel>().ToList();
				IList<IDbObjectModel> takenModels = new List<IDbObjectModel>();
				foreach (var reference in colRefs)
				{
					string cName = reference.Name;
					PgSqlColumn column = null;
					var unfound = true;
					// Table models are searched in order, and a column model can be used only
					// once. With two "id" references and tables A and B both having id, the first
					// takes A.id. The second finds A.id taken and stops without checking B, and
					// because "id" is already present it is skipped.
					foreach (var tableModel in tableModels)
					{
						var findingModel = tableModel.Columns.FirstOrDefault(n => n.Name == cName);
						if (findingModel == null)
							continue;
						if (takenModels.Contains(findingModel))
							break;
						takenModels.Add(findingModel);
						column = new PgSqlColumn(container, findingModel.Name, view);
						InitializeColumnFromModel(container, column, findingModel);
						unfound = false;
						break;
					}
					if (unfound)
					{
						// A name already present is not added twice. Otherwise a column is created
						// with the referenced name and no data type.
						if (((DbObjectCollection)view.Columns).IndexOf(cName) != -1)
							continue;
						IDbObjectModel fakeColumn = new PgSqlColumnModel(new ObjectModelName(container.Resolve<ISchemaObjectNameConverter>()), null);
						column = new PgSqlColumn(container, cName, view);
					}
					((DbObjectCollection)view.Columns).Add(column);
				}
			}
			// The check option and the definition text are copied whichever column source was
			// used.
			view.CheckOption = vm.CheckOption;
			view.Sql = vm.DefinitionText;
		}

		#endregion
	}

	#endregion
}
