using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Xml;
using Devart.DbForge.Data;
using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
    /// <summary>
    /// Base of the Database Explorer objects: name, owner (the database for schema objects, the table for table
    /// members), schema, oid, comment, the connection it was read over; reads its children with catalog queries.
    /// </summary>
    public class DbObject : SerializableBase, IDbObject, IDbObjectDescriberHost, ICloneable
    {
        private readonly Dictionary<string, bool> describedGroups = new Dictionary<string, bool>(StringComparer.Ordinal);
        private string name;
        private string owner;
        private string schemaName;
        private string comment;

        public DbObject(IIocContainer container, string name, string owner, string schema, IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
        {
            Container = container;
            this.name = name;
            this.owner = owner;
            schemaName = schema;
            ConnectionSupport = connectionSupport;
            ServerInformation = serverInformation;
        }

        public DbObject(IIocContainer container, string name, string owner, IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
            : this(container, name, owner, string.Empty, connectionSupport, serverInformation)
        {
        }

        /// <summary>A member of another object (column, key, index): owner and schema come from it.</summary>
        public DbObject(IIocContainer container, string name, DbObject ownerObject)
            : this(container, name, ownerObject?.Name, ownerObject?.SchemaName, ownerObject?.ConnectionSupport, ownerObject?.ServerInformation)
        {
            OwnerObject = ownerObject;
        }

        public IIocContainer Container { get; protected set; }

        /// <summary>Whether the object is as on the server, new, changed or deleted.</summary>
        public DbObjectState ObjectState { get; set; }

        /// <summary>Whether a rename of the object can change the objects that refer to it.</summary>
        public virtual bool SupportsRefactoring => false;

        /// <summary>The script that turns the target (the object on the server) into this object: its DDL when there is no target.</summary>
        public virtual string GetAlterText(DbObject target) => target == null ? GetDdlText() : null;

        /// <summary>Checks that the object still exists; the base has nothing to check.</summary>
        public virtual void CheckObjectValid()
        {
        }

        /// <summary>Gives the object its new name (after it was renamed on the server).</summary>
        public virtual void Rename(string newName)
        {
            Name = newName;
        }

        public IDataConnectionSupport ConnectionSupport { get; set; }

        public IServerInformation ServerInformation { get; set; }

        public virtual string Name
        {
            get { return name; }
            set { name = value; }
        }

        public virtual string ObjectType => GetType().Name;

        public long ObjectId { get; set; }

        public virtual string Owner
        {
            get { return owner; }
            set { owner = value; }
        }

        public virtual string SchemaName
        {
            get { return schemaName; }
            set { schemaName = value; }
        }

        public virtual string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public bool IsSystem { get; set; }

        public IDbObjectModel Model { get; set; }

        /// <summary>The object this one belongs to (the table of a column, the database of a schema).</summary>
        public DbObject OwnerObject { get; set; }

        IDbObject IDbObject.OwnerObject => OwnerObject;

        public IDatabase Database { get; set; }

        protected ISchemaObjectNameConverter NameConverter => Container?.Resolve<ISchemaObjectNameConverter>();

        /// <summary>schema.name (or the name alone), quoted where needed.</summary>
        public virtual string FullName
        {
            get
            {
                ISchemaObjectNameConverter converter = NameConverter;
                if (converter == null)
                    return string.IsNullOrEmpty(SchemaName) ? Name : SchemaName + "." + Name;
                return converter.Build(SchemaObjectNameFormat.QuoteIdentifierIfNeeded, SchemaName, Name);
            }
        }

        /// <summary>schema.name (or the name alone), unquoted.</summary>
        public string GetNameWithSchema() => string.IsNullOrEmpty(SchemaName) ? Name : SchemaName + "." + Name;

        public string ValidName => NameConverter?.Validate(Name, ValidateOptions.QuoteIfNeeded) ?? Name;

        /// <summary>The database the object is in: its database object, else its owner chain, else the connection's.</summary>
        public virtual string GetDatabaseName()
        {
            if (Database != null)
                return Database.Name;
            if (OwnerObject != null)
                return OwnerObject.GetDatabaseName();
            return string.IsNullOrEmpty(Owner) ? ConnectionSupport?.Database : Owner;
        }

        public virtual void InitializeFromReader(IDataReader reader)
        {
        }

        public virtual void InitializeFromModel(IDbObjectModel model)
        {
            Model = model;
            InitializeFromModelInternal(model);
        }

        protected virtual void InitializeFromModelInternal(IDbObjectModel model)
        {
            Name = model.Name;
        }

        public virtual void FinishModelDescribe()
        {
        }

        public virtual bool IsNotCreated { get { return false; } set { } }

        public virtual bool IsGroupDescribed(string groupName) => describedGroups.TryGetValue(groupName, out bool value) && value;

        public virtual void SetGroupDescribed(string groupName, bool value) => describedGroups[groupName] = value;

        public virtual DbObject GetSubObject(string objectName, string objectType) => null;

        public virtual string[] GetSchemaInfoGroups(IOptionGroup optionGroup) => new string[0];

        public virtual void PartialDescribe(bool force, params string[] data)
        {
        }

        public string GetDdlText() => GetDdlText(null, ServerInformation);

        public virtual void Describe(bool force, params string[] groups) =>
            PartialDescribe(force, groups == null || groups.Length == 0 ? GetSchemaInfoGroups(null) : groups);

        public virtual string GetObjectId() => ObjectType + '\u0001' + GetPath();

        public virtual string GetDdlText(IOptionGroup options, IServerInformation serverInformation) => null;

        public virtual string GetDropText(IOptionGroup options, IServerInformation serverInformation) => null;

        /// <summary>The statement (a format with its arguments) through the provider's code formatter.</summary>
        protected string FormatDdl(string format, params object[] args)
        {
            string ddl = args == null || args.Length == 0 ? format : string.Format(format, args);
            if (string.IsNullOrEmpty(ddl) || Container == null || !Container.IsRegistered<ICodeFormatter>())
                return ddl;
            return Container.Resolve<ICodeFormatter>(ServerInformation).FormatText(ddl);
        }

        /// <summary>The path of the object in the Database Explorer: its owner path and name, joined by \u0001.</summary>
        public virtual string GetPath(SchemaType schemaType)
        {
            string ownerPath = GetOwnerPath();
            return string.IsNullOrEmpty(ownerPath) ? Name : ownerPath + '\u0001' + Name;
        }

        public string GetPath() => GetPath(SchemaType.DataSource);

        protected virtual string GetOwnerPath() => OwnerObject?.GetPath(SchemaType.DataSource);

        /// <summary>The schema type the queries are asked for.</summary>
        protected SchemaType GetSchemaType(SchemaType schemaType, bool forDescribe) => schemaType;

        /// <summary>An option's value, or the default when the group lacks it.</summary>
        public static object GetOptionValue(IOptionGroup options, string name, object defaultValue)
        {
            return options != null && options.IsOptionSupported(name) ? options.GetValue(name) ?? defaultValue : defaultValue;
        }

        /// <summary>Copies the columns into the target's column list: the target container's columns of the same names when it has them.</summary>
        public static void CopyToColumns(IList columns, DbObject target, IDbColumnsContainer targetContainer)
        {
            IList targetColumns = (target as IDbColumnsContainer)?.Columns ?? (target as DbColumnsObject)?.Columns;
            if (targetColumns == null || columns == null)
                return;
            targetColumns.Clear();
            foreach (IDbObject column in columns.OfType<IDbObject>())
            {
                object same = targetContainer?.Columns?[column.Name];
                targetColumns.Add(same ?? column);
            }
        }

        public virtual IDbObject CloneTo(IDbObject destinationObject)
        {
            var clone = (DbObject)MemberwiseClone();
            CopyTo(clone, true);
            return clone;
        }

        public virtual object Clone() => CloneTo(null);

        public virtual void CopyTo(DbObject o, bool copyOwner)
        {
            o.Name = Name;
            o.SchemaName = SchemaName;
            o.Comment = Comment;
            o.ObjectId = ObjectId;
            o.IsSystem = IsSystem;
            o.Model = Model;
            if (copyOwner)
            {
                o.Owner = Owner;
                o.OwnerObject = OwnerObject;
                o.Database = Database;
            }
        }

        /// <summary>Runs the query (on the given command, else on a connection of the object's database) and calls <paramref name="readRow"/> per row.</summary>
        protected void ReadObjectsInfo(string sql, IDbCommandExtension command, Action<IDataReader> readRow, IAsyncOperation asyncOperation)
        {
            if (string.IsNullOrEmpty(sql))
                return;
            IDbConnectionExtension locked = null;
            if (command == null)
            {
                command = ConnectionSupport.CreateCommand(sql);
                locked = ConnectionSupport.LockIDbConnection(GetDatabaseName());
                command.Connection = locked;
            }
            else
                command.CommandText = sql;
            try
            {
                using (IDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        if (asyncOperation != null && asyncOperation.CancelRequested)
                            throw new OperationCanceledException();
                        readRow(reader);
                    }
            }
            finally
            {
                if (locked != null)
                    ConnectionSupport.UnlockIDbConnection(locked, false, false);
            }
        }

        protected void CreateSchemaObjects(IDataReader reader, string groupName, IList list, bool force, IAsyncOperation asyncOperation, bool cacheObjects = true, object tag = null)
        {
            CreateSchemaObjects(new SchemaObjectCreateParams
            {
                GroupName = groupName,
                DataReader = reader,
                List = list,
                Force = force,
                AsyncOperation = asyncOperation,
                CacheObjects = cacheObjects,
                Tag = tag
            });
        }

        /// <summary>Makes the object(s) of a group from the reader's current row.</summary>
        protected virtual void CreateSchemaObjects(SchemaObjectCreateParams createParams)
        {
        }

        /// <summary>Makes one object of type T with the constructor arguments, reads it from the current row and adds it to the list.</summary>
        protected T InternalCreateObjects<T>(SchemaObjectCreateParams createParams, params object[] args) where T : DbObject
        {
            ConstructorInfo constructor = typeof(T).GetConstructors().FirstOrDefault(c => Fits(c.GetParameters(), args));
            if (constructor == null)
                throw new MissingMethodException(typeof(T).FullName, ".ctor");
            var item = (T)constructor.Invoke(args);
            // An object of a schema names its schema and has no owner object (only members of another object have one).
            if (string.IsNullOrEmpty(item.SchemaName))
                item.OwnerObject = item.OwnerObject ?? this;
            item.InitializeFromReader(createParams.DataReader);
            createParams.List?.Add(item);
            return item;
        }

        private static bool Fits(ParameterInfo[] parameters, object[] args)
        {
            if (parameters.Length != args.Length)
                return false;
            for (int i = 0; i < args.Length; i++)
                if (args[i] == null ? parameters[i].ParameterType.IsValueType : !parameters[i].ParameterType.IsInstanceOfType(args[i]))
                    return false;
            return true;
        }

        #region Serialization

        /// <summary>The element name of the object in a saved project.</summary>
        protected virtual string ClosedTag => ObjectType;

        public override void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement(ClosedTag);
            writer.WriteAttributeString("name", Name ?? string.Empty);
            writer.WriteAttributeString("schema", SchemaName ?? string.Empty);
            writer.WriteAttributeString("owner", Owner ?? string.Empty);
            writer.WriteEndElement();
        }

        public override void ReadXml(XmlReader reader)
        {
            Name = reader.GetAttribute("name") ?? Name;
            SchemaName = reader.GetAttribute("schema") ?? SchemaName;
            Owner = reader.GetAttribute("owner") ?? Owner;
            ReadMetaData(reader);
        }

        protected virtual void ReadMetaData(XmlReader reader)
        {
        }

        #endregion

        public override string ToString() => Name;
    }
}
