/*
 * Builds the schema level of the declaration tree from catalog queries. ForeignKeyCteReader
 * creates one declaration per schema under the database root and publishes them as the Schema
 * declarations. ObjectsReaderBase loads that collection in BeforeFetch so that its derived readers
 * can attach each object to its schema by parent id. ForeignKeyJoinReader adds relations such as
 * tables, views and sequences, marks their columns (and, for tables, indexes) for later loading,
 * and publishes the tables. ForeignKeyListReader adds user, array and composite types. Schemas
 * must be read before any of these readers runs.
 */
namespace App.ForeignKeys
{
    using System.Data;

    using Devart.DbForge;
    using Devart.DbForge.DeclarationRepository;
    using Devart.Shell.Common;

    internal abstract class ObjectsReaderBase : ServerScopeReader
    {
        /// <summary>
        /// Schemas keyed by id, as published by ForeignKeyCteReader.
        /// </summary>
        private IDescribeCollection parents;

        public override void BeforeFetch()
        {
            base.BeforeFetch();
            parents = Context.GetDeclarations(DeclarationType.Schema);
        }

        protected ICompositeDeclaration AddToParent(int parentId, IDeclaration child)
        {
            var parent = (ICompositeDeclaration)parents.Get(parentId);
            parent.Members.Add(child);
            // Overwrites any priority the child already had. Callers that need another priority
            // set it after this call, as ForeignKeyListReader does.
            child.Priority = parent.Priority;
            return parent;
        }

        protected static BitSet GetObjectType(char relkind)
        {
            // Partitioned, ordinary and TOAST relations all count as tables. Any character not
            // listed throws NotSupportedException naming it.
            switch (relkind)
            {
                case 'p':
                case 'r':
                case 't':
                    return DeclarationType.Table;
                case 'S':
                    return DeclarationType.Sequence;
                case 'v':
                    return DeclarationType.View;
                case 'm':
                    return DeclarationType.MaterializedView;
                case 'c':
                    return DeclarationType.UserTableType;
                default:
                    throw new System.NotSupportedException(string.Format("Objects of type '{0}' isn't supported by SchemaObjectsReader!", relkind));
            }
        }
    }

    #region Generic readers

    internal class ForeignKeyCteReader : ServerScopeReader
    {
        private ICompositeDeclaration database;
        private IDescribeCollection schemata;

        public override string GetQuery(string p)
        {
            return CatalogQueries.SchemasQuery;
        }

        public override void Read(IDataReader reader)
        {
            int id = reader.GetInt32(0);
            var name = reader.GetString(1);
            var isdefault = reader.GetBoolean(2);

            BitSet type = DeclarationType.Schema;
            // Only a schema named "public" counts as the default, whatever column 2 says. It gets
            // VeryHigh priority and becomes the Schema root, other schemas flagged in column 2 get
            // Low, and the rest keep their default priority.
            bool isDefaultSchema = name == "public";

            var schema = new CompositeDeclaration(id, name, type, Renderer.GetImageIndex(type), Location);
            schema.Properties.SetProperty<bool>("IsDefault", isDefaultSchema);

            if (isDefaultSchema)
            {
                schema.Priority = DeclarationPriority.VeryHigh;
                this.Context.SetRootDeclaration(DeclarationType.Schema, schema);
            }
            else if (isdefault)
            {
                schema.Priority = DeclarationPriority.Low;
            }

            database.Members.Add(schema);
            schemata.Add(schema);
        }

        public override void BeforeFetch()
        {
            base.BeforeFetch();
            database = (ICompositeDeclaration)Context.GetRootDeclaration(DeclarationType.Database);
            // A fresh collection on each fetch; it is published in AfterFetch.
            schemata = new KeyedCollection();
        }

        public override void AfterFetch()
        {
            base.AfterFetch();
            Context.SetDeclarations(DeclarationType.Schema, this.schemata);
            // Clears the Schema load-up marker on the database now that its schemas are loaded.
            database.Members.RemoveLoadUpType(DeclarationType.Schema);
        }
    }

    internal class ForeignKeyJoinReader : ObjectsReaderBase
    {
        /// <summary>
        /// Only relations of kind Table end up here; they are published in AfterFetch.
        /// </summary>
        private readonly IndexedCollection tables = new IndexedCollection();

        public override string GetQuery(string p)
        {
            return CatalogQueries.RelationsQuery;
        }

        public override void AfterFetch()
        {
            base.AfterFetch();
            Context.SetDeclarations(DeclarationType.Table, this.tables);
        }

        public override void Read(IDataReader reader)
        {
            int id = reader.GetInt32(0);
            var name = reader.GetString(1);
            int parentId = reader.GetInt32(2);
            var relkind = reader.GetChar(3);

            BitSet type = GetObjectType(relkind);
            int imageIndex = Renderer.GetImageIndex(type);
            CompositeDeclaration declaration = new CompositeDeclaration(id, name, type, imageIndex, Location);
            //// Retrieve table fields
            declaration.Members.AddLoadUpType(DeclarationType.Column);
            this.AddToParent(parentId, declaration);

            // Only tables also get indexes marked for loading and enter the published collection.
            if (declaration.Type == DeclarationType.Table)
            {
                // Retrieve table indexes
                declaration.Members.AddLoadUpType(DeclarationType.Index);
                this.tables.Add(declaration);
            }
            declaration.Description = reader.GetString(4);
        }
    }

    internal class ForeignKeyListReader : ObjectsReaderBase
    {
        public override string GetQuery(string p)
        {
            // Redshift and versions below 8040000 get the query with categories; all others get
            // TypesQuery.
            bool isAWS = (bool)Context.ServerInfo.GetProperty("IsAmazonRedshift");
            if (!isAWS && Context.ServerInfo.ServerVersionNumber >= 8040000)
            {
                return CatalogQueries.TypesQuery;
            }
            return CatalogQueries.TypesWithCategoryQuery;
        }

        public override void Read(IDataReader reader)
        {
            int id = reader.GetInt32(0);
            var name = reader.GetString(1);
            // Column 3 is the type code: 'A' makes a collection type, 'C' a composite, and
            // anything else a plain user data type.
            var type = reader.GetChar(3);
            var elemType = reader.GetString(7);

            BitSet kind = type == 'A' ? DeclarationType.CollectionType : DeclarationType.UserDataType;
            IDeclaration declaration;
            // A row with an element type (column 7) becomes a typed declaration. The priority set
            // here is overwritten by AddToParent, and the one finally kept is the Low set further
            // down.
            if (!string.IsNullOrEmpty(elemType))
            {
                declaration = new TypedDeclaration(id, name, kind, null, Renderer.GetImageIndex(kind), Location)
                {
                    Priority = (type == 'A') ? DeclarationPriority.Low : DeclarationPriority.High
                };
            }
            else if (type == 'C')
            {
                declaration = this.CreateComplexType(id, name, reader);
            }
            else
            {
                declaration = new Declaration(id, name, kind, Renderer.GetImageIndex(kind), Location);
            }
            declaration.Description = reader.GetString(4);

            ICompositeDeclaration parent = this.AddToParent(reader.GetInt32(2), declaration);

            if (!string.IsNullOrEmpty(elemType))
            {
                // array priority override
                if (declaration is ITypedDeclaration typedDeclaration)
                {
                    typedDeclaration.Priority = DeclarationPriority.Low;
                    // The element type is placed in the parent schema, with dimension 1 for
                    // collection types and 0 otherwise.
                    var dataType = new ColumnTypeInfo(elemType, parent.Name);
                    dataType.SetDimension(declaration.Type == DeclarationType.CollectionType ? 1 : 0);
                    typedDeclaration.DataTypeInfo = dataType;
                }
            }

            if (type == 'C')
            {
                if (declaration is ReferenceDeclaration reference)
                {
                    // The reference text is "schema.name", filled in only after attaching because
                    // the parent's name is needed.
                    reference.SetReferenceText(string.Join(".", parent.Name, name));
                    declaration.Priority = DeclarationPriority.Low;
                }
            }
        }

        private IDeclaration CreateComplexType(int id, string name, IDataReader reader)
        {
            // Column 6 is the relation kind behind the composite. Kind 'c' gives a table type with
            // its column count from column 5 and its columns marked for later loading; other kinds
            // give a reference whose text stays empty until it is set above; an unknown kind
            // throws.
            BitSet columnsType = GetObjectType(reader.GetChar(6));
            int imageIndex = Renderer.GetImageIndex(DeclarationType.UserTableType);
            BitSet userTableType = DeclarationType.UserTableType;
            if (userTableType == columnsType)
            {
                int count = reader.GetInt32(5);
                var declaration = new UserTableTypeDeclaration(id, count, name, imageIndex, Location);
                declaration.Members.AddLoadUpType(DeclarationType.Column);
                return declaration;
            }
            return new ReferenceDeclaration(id, name, userTableType, imageIndex, Location, string.Empty, columnsType);
        }
    }
    #endregion Generic readers
}
