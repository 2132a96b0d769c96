/*
 * Base for readers that turn the rows of a server query into object models and group them by
 * object type for a shared reader context. A derived reader supplies the query text and the row
 * handling. The caller sets Context, then calls BeforeFetch to start a fresh sorted map of
 * collections, then Read, which adds models through AddModel, and then AfterFetch, which hands the
 * map to the context under this reader's name. Helpers build references, read typed column values
 * and search collections forward from a cursor index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.Repository;

namespace PostgreSqlMetadata {
	internal abstract class ServerReaderBase : IServerReader {
		/// <summary>
		/// Names of other readers this one depends on; created only on the first AddDependency, so
		/// a reader with no dependencies keeps null here.
		/// </summary>
		private List<string> dependencies;
		/// <summary>
		/// Collections keyed by combined model type; null until BeforeFetch runs, so AddModel needs
		/// BeforeFetch to have been called first.
		/// </summary>
		private SortedList<DbObjectType, IDescribeModelCollection> collections;
		private string name;
		private IServerReaderContext context;

		public abstract string GetQuery(string context);

		public abstract void Read(IDataReader reader);

		public ServerReaderBase(string name) {
			Name = name;
		}

		public string Name {
			get {
				return name;
			}
			private set {
				name = value;
			}
		}

		public IServerReaderContext Context {
			get {
				return context;
			}
			set {
				context = value;
			}
		}

		protected ILocation GetLocation() {
			return Context.Parent.Location;
		}

		protected IPropertiesCache GetPropertiesCache() {
			return Context.PropertiesCache;
		}

		public IServerInformation GetServerInfo() {
			return Context?.ServerInfo;
		}

		public IList<string> DependsOn {
			get {
				// Returns a read-only view over the list, or a shared empty list when no
				// dependency was ever added.
				IList<string> c = dependencies?.AsReadOnly();
				return c ?? CollectionUtils.GetEmptyList<string>();
			}
		}

		public void AddDependency(string index) {
			if (dependencies == null) {
				dependencies = new List<string>();
			}
			dependencies.Add(index);
		}

		public virtual void BeforeFetch() {
			collections = new SortedList<DbObjectType, IDescribeModelCollection>();
		}

		public virtual void AfterFetch() => 
			Context.SetCollection(Name, collections);

		/// <summary>
		/// The model is registered with the context and also filed under its own type joined with
		/// the optional extra type by the | operator, so the same model type with different extra
		/// flags goes into separate collections.
		/// </summary>
		protected void AddModel(IDbObjectModel model, DbObjectType type = null) {
			Context.AddModel(model);
			DbObjectType modelType = model.Type;
			if (type != null) {
				modelType |= type;
			}
			IDescribeModelCollection collection = null;
			if (!collections.TryGetValue(modelType, out collection)) {
				collection = new ListModelCollection();
				collections.Add(modelType, collection);
			}
			collection.Add(model);
		}

		protected IDbObjectReference CreateReference(string name, DbObjectType type, string description, ILocation location) {
			DbObjectReference newReference = new DbObjectReference();
			newReference.Description = description;
			newReference.Name = name;
			newReference.Location = location;
			newReference.Type = type;
			DbObjectReference reference = newReference;
			// For database-level types, the reference gets a parent reference to the context's
			// current database, built at this reader's location rather than at the given one.
			if (DbObjectType.DatabaseLevelObjects.Contains(type)) {
				reference.Parent = CreateLocalReference(name: Context.GetDatabaseName(), type: DbObjectType.Database);
			}
			return reference;
		}

		protected IDbObjectReference CreateLocalReference(string name, DbObjectType type, string description = null) {
			return CreateReference(name, type, description, GetLocation());
		}

		protected IDbObjectReference ReadReference(DbObjectType type, string description, IDataReader reader, string indexName) {
			string value = ReadValue<string>(reader, indexName);
			// A null or empty column gives no reference, so ReadAndAttachReference then attaches
			// nothing and returns null.
			if (string.IsNullOrEmpty(value)) {
				return null;
			}
			return CreateLocalReference(value, type, description);
		}

		protected IDbObjectReference AttachReference(IDbObjectModel model, string name, DbObjectType type, string description) {
			if (model == null) {
				throw new BindServerModelsException();
			}
			IDbObjectReference reference = CreateReference(name, type, description, model.Location);
			model.AddReference(reference);
			return reference;
		}

		protected IDbObjectReference ReadAndAttachReference(IDbObjectModel model, DbObjectType type, string description, IDataReader reader, string indexName) {
			if (model == null) {
				throw new BindServerModelsException();
			}
			IDbObjectReference reference = ReadReference(type, description, reader, indexName);
			if (reference != null) {
				model.AddReference(reference);
			}
			return reference;
		}

		/// <summary>
		/// DBNull returns defaultValue. For T = int?, the column value is converted to int with the
		/// invariant culture and then cast to int?, because Convert.ChangeType cannot target a
		/// Nullable type directly.
		/// </summary>
		protected static T ReadValue<T>(IDataReader reader, string index, T defaultValue = default(T)) {
			int ordinal = reader.GetOrdinal(index);
			if (reader.IsDBNull(ordinal)) {
				return defaultValue;
			}
			object value = reader.GetValue(ordinal);
			Type t = typeof(T);
			Type underlyingType = Nullable.GetUnderlyingType(t);
			if (underlyingType != null) {
				t = underlyingType;
			}
			return (T)Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Scans from i to the end of the collection. On a match, i moves to the match's index, so
		/// later searches over rows in the same order resume there. With no match, i is unchanged
		/// and null is returned.
		/// </summary>
		protected static IDbObjectModel FindModel(IDescribeModelCollection collection, ref int i, Predicate<IDbObjectModel> predicate) {
			for (int j = i; j < collection.Count; j++) {
				IDbObjectModel model = collection.Get(j);
				if (predicate(model)) {
					i = j;
					return model;
				}
			}
			return null;
		}

		protected static IDbObjectModel FindModelByName(IDescribeModelCollection collection, string name, ref int i) {
			return FindModel(collection, ref i, (IDbObjectModel model) => (model.Name == name));
		}

		protected static IDbObjectModel FindModelByNameAndParent(IDescribeModelCollection collection, string parentName, string name, ref int i) {
			// Every model checked before the match must have a non-null Parent, and the
			// grandparent variant also needs Parent.Parent.
			return FindModel(collection, ref i, (IDbObjectModel model) => (model.Name == name && model.Parent.Name == parentName));
		}

		protected static IDbObjectModel FindModelByNameParentAndGrandparent(IDescribeModelCollection collection, string grandparentName, string parentName, string name, ref int i) {
			return FindModel(collection, ref i, (IDbObjectModel model) => (model.Name == name && model.Parent.Name == parentName && model.Parent.Parent.Name == grandparentName));
		}
	}
}
