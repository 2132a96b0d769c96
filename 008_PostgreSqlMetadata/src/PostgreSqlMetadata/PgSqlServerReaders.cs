/*
 * Reads PostgreSQL catalog metadata into object models. ObjectReaderProvider sorts the requested
 * objects by type into id lists and registers the readers those types need. Each reader builds a
 * SQL query in GetQuery and turns each result row into models or reference and property updates in
 * Read. Readers without ids of their own draw on collections filled by earlier readers through
 * Context.GetCollection, with AddDependency naming the reader whose models must exist first.
 * Several readers keep state in fields set in GetQuery and consumed in Read, so GetQuery must run
 * before any Read, and many query texts branch on the server version number through {if}…{endif}
 * flags passed to DbForgeUtils.Format.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.Repository;

namespace PostgreSqlMetadata {
  /// <summary>
  /// Resolves operator classes that index and partition models refer to only by oid. GetQuery
  /// gathers those references grouped by oid, and Read names each reference from the catalog row
  /// and adds a model for the class in its schema.
  /// </summary>
  internal class OperatorClassReader: PgSqlObjectReader {
    /// <summary>
    /// Maps an operator class oid to every index or partition reference pointing at that class; it
    /// is rebuilt on each GetQuery and read by Read.
    /// </summary>
    private SortedList<long, List<IDbObjectReference>> operatorClassReferences;

    public OperatorClassReader(): base("OperatorClass", null) {}

    public override string GetQuery(string value) {
      this.operatorClassReferences = new SortedList<long, List<IDbObjectReference>>();
      this.CollectReferencesByType(this.operatorClassReferences, DbObjectType.Index, DbObjectType.OperatorClass);
      this.CollectReferencesByType(this.operatorClassReferences, DbObjectType.Partition, DbObjectType.OperatorClass);
      // With no references there is nothing to look up, and returning null avoids an empty IN ()
      // list, which is not valid SQL.
      if (this.operatorClassReferences.Count == 0) {
        return null;
      }
      // Keys are oids, so a class used by several indexes appears once; for example, keys 16400
      // and 16410 give the filter "16400, 16410".
      string filter = string.Join<long>(", ", this.operatorClassReferences.Keys);
      SortedList<string, object> parameters = new SortedList<string, object>(1) {
        { "filter", filter }
      };
      return DbForgeUtils.Format("\r\nSELECT\r\n  po.oid,\r\n  po.opcname,\r\n  pn.nspname,\r\n  po.opcdefault\r\nFROM pg_opclass po\r\n  LEFT JOIN pg_namespace pn ON pn.oid = po.opcnamespace\r\nWHERE po.oid IN ({filter});", parameters, '{', '}');
    }

    public override void Read(IDataReader reader) {
      string schemaName = reader.GetString(2);
      PgSqlSchemaModel schema = this.GetOrCreateSchema(schemaName);
      long objectId = reader.GetInt64(0);
      string name = reader.GetString(1);
      ObjectModelName modelName = new ObjectModelName(this.Context.NameConverter);
      modelName.Parts.Add("Schema", schemaName);
      modelName.Parts.Add("OperatorClass", name);
      PgSqlOperatorClassModel model = new PgSqlOperatorClassModel(modelName, this.GetLocation()) {
        IsDefault = reader.GetBoolean(3),
        ObjectId = objectId,
        Parent = this.CreateLocalReference(schema.Name, DbObjectType.Schema, null),
        ParentUID = schema.UID,
        RootUID = schema.UID
      };
      // The row's oid is one of the keys, since the query filtered on them. Every reference to it
      // gets the class name and the same schema parent as the model, so it names the model added
      // below.
      foreach (IDbObjectReference reference in this.operatorClassReferences[objectId]) {
        reference.Name = name;
        reference.Parent = model.Parent;
      }
      this.AddModel(model, null);
    }
  }

  /// <summary>
  /// Resolves operators used by exclusion constraints, which hold only operator oids, the same way
  /// OperatorClassReader resolves operator classes.
  /// </summary>
  internal class OperatorReader: PgSqlObjectReader {
    private SortedList<int, List<IDbObjectReference>> operatorReferences;

    /// <summary>
    /// The dependency makes table constraints read first, because CollectExclusionOperators takes
    /// its operator ids from the exclusion constraint models.
    /// </summary>
    public OperatorReader(): base("Operator", null) {
      this.AddDependency("TableConstraint");
    }

    public override string GetQuery(string value) {
      this.CollectExclusionOperators();
      // operatorReferences stays null when there is no exclusion constraint collection; both that
      // case and an empty map return null rather than building an empty IN list.
      if (this.operatorReferences == null || !this.operatorReferences.Any()) {
        return null;
      }
      string filter = string.Join<int>(", ", this.operatorReferences.Keys);
      SortedList<string, object> parameters = new SortedList<string, object>(1) {
        { "filter", filter }
      };
      return DbForgeUtils.Format("\r\nSELECT\r\n  po.oid,\r\n  po.oprname,\r\n  pn.nspname\r\nFROM pg_operator po\r\n  LEFT JOIN pg_namespace pn ON po.oprnamespace = pn.oid\r\nWHERE po.oid IN ({filter})\r\nORDER BY po.oid;", parameters, '{', '}');
    }

    public override void Read(IDataReader reader) {
      string schemaName = reader.GetString(2);
      PgSqlSchemaModel schema = this.GetOrCreateSchema(schemaName);
      long objectId = reader.GetInt64(0);
      string name = reader.GetString(1);
      ObjectModelName modelName = new ObjectModelName(this.Context.NameConverter);
      modelName.Parts.Add("Schema", schemaName);
      modelName.Parts.Add("Operator", name);
      PgSqlOperatorModel model = new PgSqlOperatorModel(modelName, this.GetLocation()) {
        ObjectId = objectId,
        Parent = this.CreateLocalReference(schema.Name, DbObjectType.Schema, null),
        ParentUID = schema.UID,
        RootUID = schema.UID
      };
      // Keys are stored as int, so the oid from the row is narrowed to find the references
      // collected for it.
      foreach (IDbObjectReference reference in this.operatorReferences[(int)objectId]) {
        reference.Name = name;
        reference.Parent = model.Parent;
      }
      this.AddModel(model, null);
    }

    /// <summary>
    /// Groups the Operator reference of every column of every exclusion constraint by the operator
    /// oid held in its Data. Two columns using the same operator share one key and one list, so the
    /// operator is queried once and both references get its name.
    /// </summary>
    private void CollectExclusionOperators() {
      ListModelCollection constraints = this.Context.GetCollection(this, DbObjectType.ExclusionConstraint) as ListModelCollection;
      if (constraints == null) {
        return;
      }
      this.operatorReferences = new SortedList<int, List<IDbObjectReference>>();
      foreach (IDbObjectModel constraint in (IEnumerable<IDbObjectModel>)constraints) {
        foreach (IDbObjectReference reference in ((IEnumerable)((PgSqlExclusionConstraintModel)constraint).Columns).Cast<PgSqlExcludeColumnReference>().Select(column => column.Operator)) {
          int operatorId = (int)reference.Data;
          List<IDbObjectReference> references;
          if (!this.operatorReferences.TryGetValue(operatorId, out references)) {
            references = new List<IDbObjectReference>();
            this.operatorReferences.Add(operatorId, references);
          }
          references.Add(reference);
        }
      }
    }
  }

  /// <summary>
  /// Fills in parameter default values with one PG_GET_FUNCTION_ARG_DEFAULT call per parameter,
  /// batched into a single UNION query whose rows are matched back to the parameters by position.
  /// </summary>
  internal class FunctionDefaultReader: ServerReaderBase {
    private List<IDbObjectModel> parameters;
    /// <summary>
    /// Index into parameters of the parameter that the next row passed to Read belongs to.
    /// </summary>
    private int readIndex;

    public FunctionDefaultReader(): base("Default") {
      this.AddDependency("Function");
    }

    public override string GetQuery(string value) {
      IEnumerable<IDbObjectModel> parameterCollection = this.Context.GetCollection(this, DbObjectType.Parameter) as IEnumerable<IDbObjectModel>;
      if (parameterCollection == null) {
        return null;
      }
      // Keeps only parameters whose parent function has boolean property 22 set; the order of this
      // list decides which parameter each result row is applied to.
      this.parameters = new List<IDbObjectModel>(parameterCollection.Where(model => model.Parent.Object.Properties.GetProperty<bool>((byte)22)));
      IDbObjectModel function = null;
      int argumentIndex = 0;
      StringBuilder query = new StringBuilder();
      // argumentIndex restarts at each change of parent function and is incremented before use, so
      // arguments count from 1. For a function whose property 2 is 500, with two kept parameters,
      // the query is SELECT PG_GET_FUNCTION_ARG_DEFAULT(500, 1), 500, 1 UNION SELECT
      // PG_GET_FUNCTION_ARG_DEFAULT(500, 2), 500, 2 ORDER BY 2, 3.
      foreach (IDbObjectModel parameter in this.parameters) {
        if (function != parameter.Parent.Object) {
          function = parameter.Parent.Object;
          argumentIndex = 0;
        }
        if (query.Length > 0) {
          query.AppendLine("UNION");
        }
        query.AppendLine(string.Format("SELECT PG_GET_FUNCTION_ARG_DEFAULT({0}, {1}), {0}, {1}", function.Properties.GetProperty<long>((byte)2), argumentIndex = argumentIndex + 1));
      }
      // ORDER BY 2, 3 sorts rows by function id and then argument number. Read pairs rows with
      // parameters by position, so the parameters must come in that same order. With no parameters
      // the query string stays empty.
      if (query.Length > 0) {
        query.Append("ORDER BY 2, 3");
      }
      return query.ToString();
    }

    public override void Read(IDataReader reader) {
      // readIndex advances before the empty-value check below, so a parameter without a default
      // still uses up its row and later rows stay aligned.
      IDbObjectModel parameter = this.parameters[this.readIndex++];
      string defaultValue = reader.GetString(0);
      if (string.IsNullOrEmpty(defaultValue)) {
        return;
      }
      parameter.Properties.SetProperty<string>((byte)31, defaultValue);
    }
  }

  /// <summary>
  /// Replaces data types that parameters and columns recorded only as a numeric type oid with a
  /// reference named by FORMAT_TYPE.
  /// </summary>
  internal class ParameterTypeReader: ServerReaderBase {
    /// <summary>
    /// Maps a data type name to every parameter or column carrying that name.
    /// </summary>
    private MultiValueDictionary<ITypedObjectModel> typedModels;

    public ParameterTypeReader(): base("Parameter") {
      this.AddDependency("Function");
    }

    public override string GetQuery(string value) {
      this.typedModels = new MultiValueDictionary<ITypedObjectModel>();
      ListModelCollection collection = this.Context.GetCollection(this, DbObjectType.Parameter) as ListModelCollection;
      if (collection != null) {
        foreach (ITypedObjectModel parameter in (IEnumerable<IDbObjectModel>)collection) {
          this.typedModels.Add(parameter.DataType.Name, parameter);
        }
      }
      collection = this.Context.GetCollection(this, DbObjectType.Column) as ListModelCollection;
      if (collection != null) {
        foreach (ITypedObjectModel column in (IEnumerable<IDbObjectModel>)collection) {
          this.typedModels.Add(column.DataType.Name, column);
        }
      }
      if (this.typedModels.KeyCount <= 0) {
        return null;
      }
      // Only keys that parse as a long are oids still waiting for a name; names such as text fail
      // to parse and are left alone. If no such keys remain, no query is built.
      List<string> typeIds = this.typedModels.Keys().Where(IsTypeId).ToList();
      if (typeIds.Count == 0) {
        return null;
      }
      return string.Format("SELECT oid, FORMAT_TYPE(oid, NULL) FROM pg_type WHERE oid IN ({0})", string.Join(",", typeIds));
    }

    public override void Read(IDataReader reader) {
      // The oid is read as a string so that it matches the dictionary keys, which are the original
      // type names.
      string typeId = reader.GetString(0);
      IDbObjectReference dataType = this.CreateLocalReference(reader.GetString(1), DbObjectType.AllDataTypes, null);
      // Every model whose type name was this oid gets the same new reference.
      foreach (ITypedObjectModel model in this.typedModels.GetValues(typeId)) {
        model.DataType = dataType;
      }
    }

    private static bool IsTypeId(string key) {
      long id;
      return long.TryParse(key, out id);
    }
  }

  /// <summary>
  /// Decides which readers run for a set of requested objects, and creates the database root model
  /// when reading starts from a server.
  /// </summary>
  internal class ObjectReaderProvider: IServerReaderProvider {
    private readonly List<long> functionIds = new List<long>();
    private readonly List<long> materializedViewIds = new List<long>();
    private readonly List<long> sequenceIds = new List<long>();
    private readonly List<long> tableIds = new List<long>();
    private readonly List<long> triggerIds = new List<long>();
    private readonly List<long> viewIds = new List<long>();

    /// <summary>
    /// Buckets object ids by ObjectType; the four function-like types share one list, and any other
    /// type is ignored.
    /// </summary>
    public ObjectReaderProvider(IEnumerable<IDbObject> objects) {
      foreach (IDbObject dbObject in objects) {
        switch (dbObject.ObjectType) {
          case "Function":
          case "Procedure":
          case "TableValuedFunction":
          case "TriggerFunction":
            this.functionIds.Add(dbObject.ObjectId);
            break;
          case "MaterializedView":
            this.materializedViewIds.Add(dbObject.ObjectId);
            break;
          case "Sequence":
            this.sequenceIds.Add(dbObject.ObjectId);
            break;
          case "Table":
            this.tableIds.Add(dbObject.ObjectId);
            break;
          case "Trigger":
            this.triggerIds.Add(dbObject.ObjectId);
            break;
          case "View":
            this.viewIds.Add(dbObject.ObjectId);
            break;
        }
      }
    }

    /// <summary>
    /// Each group of readers is added only when its object kind has ids. Within a group, readers
    /// without ids of their own work from models read by the readers added before them, and some
    /// are added only when ServerVersionNumber reaches a threshold.
    /// </summary>
    public void FillReaders(IServerReaderContext context) {
      if (this.functionIds.Count > 0) {
        context.AddReader(new FunctionLoader(this.functionIds));
        context.AddReader(new ParameterTypeReader());
        context.AddReader(new FunctionDefaultReader());
        context.AddReader(new TransformTypeReader());
      }
      if (this.tableIds.Count > 0) {
        context.AddReader(new TableReader(this.tableIds));
        if (context.ServerInfo.ServerVersionNumber >= 10010000) {
          context.AddReader(new PartitionReader(this.tableIds));
        }
        context.AddReader(new ColumnReader());
        context.AddReader(new IndexReader());
        context.AddReader(new IndexColumnLoader());
        context.AddReader(new ConstraintReader());
        context.AddReader(new ForeignKeyColumnReader());
        context.AddReader(new OperatorReader());
        context.AddReader(new OperatorClassReader());
        if (context.ServerInfo.ServerVersionNumber >= 12000000) {
          context.AddReader(new ColumnSequenceLoader());
        }
        if (context.ServerInfo.ServerVersionNumber >= 9010000) {
          context.AddReader(new CollationReader());
        }
      }
      if (this.triggerIds.Count > 0) {
        context.AddReader(new TriggerReader(this.triggerIds));
        context.AddReader(new TriggerColumnReader());
      }
      if (this.materializedViewIds.Count > 0) {
        context.AddReader(new MaterializedViewLoader(this.materializedViewIds));
        // A materialized view's indexes are read as a table's are (with tables, the readers above read them).
        if (this.tableIds.Count == 0) {
          context.AddReader(new IndexReader());
          context.AddReader(new IndexColumnLoader());
          context.AddReader(new OperatorClassReader());
          if (context.ServerInfo.ServerVersionNumber >= 9010000) {
            context.AddReader(new CollationReader());
          }
        }
      }
      // SequenceReader is added with no id list whenever the server version reaches this
      // threshold, whichever objects were requested.
      if (context.ServerInfo.ServerVersionNumber >= 9040000) {
        context.AddReader(new SequenceReader(null));
      }
      if (this.viewIds.Count > 0) {
        context.AddReader(new ViewReader(this.viewIds));
      }
    }

    public IDbObjectModel GetServerModel(ILocation location) {
      return new ServerModel(location);
    }

    /// <summary>
    /// When the context's parent is the server itself, a database model named after the context's
    /// default database is set as the root model and also added as a model. Its parent reference
    /// has type Server and no name.
    /// </summary>
    public void PrepareReaders(IDataConnectionSupport connection, IServerReaderContext context) {
      if (context.Parent.Type == DbObjectType.Server) {
        PgSqlDatabaseModel database = new PgSqlDatabaseModel(new ObjectModelName(context.NameConverter) {
          Parts = { { "Database", context.DefaultDatabase } }
        }, context.Parent.Location) { RootUID = context.Parent.UID, ParentUID = context.Parent.UID, Parent = new DbObjectReference() { Type = DbObjectType.Server } };
        context.SetRootModel(database);
        context.AddModel(database);
      }
    }
  }

  /// <summary>
  /// Reads every sequence the query returns into a sequence model under its schema; no id filter
  /// applies, because AddFilterParameter here adds none.
  /// </summary>
  internal class SequenceReader: PgSqlObjectReader {
    public SequenceReader(IList<long> objectIds): base("Sequence", objectIds) {}

    public override string GetQuery(string value) {
      SortedList<string, object> parameters = new SortedList<string, object>();
      this.AddFilterParameter(parameters);
      // Below the no_seqdata threshold, the template reads the settings through
      // pg_sequence_parameters over pg_class rows with relkind 'S' and selects NULL for the type
      // and 1 for the cache. Otherwise it joins pg_sequence.
      return DbForgeUtils.Format("\r\nSELECT\r\n  pc.oid,\r\n  pc.relname,\r\n  pn.nspname,\r\n  {if(no_seqdata)}NULL{else}format_type(ps.seqtypid, NULL){endif} AS formattedtype,\r\n  ps.seqstart,\r\n  ps.seqincrement,\r\n  ps.seqmax,\r\n  ps.seqmin,\r\n  {if(no_seqdata)}1 AS seqcache{else}ps.seqcache{endif},\r\n  ps.seqcycle\r\nFROM pg_class pc\r\n  LEFT JOIN pg_namespace pn ON pc.relnamespace = pn.oid\r\n  {if(no_seqdata)},LATERAL pg_sequence_parameters(pc.oid) ps (seqstart, seqmin, seqmax, seqincrement, seqcycle)\r\nWHERE pc.relkind = 'S'{else}RIGHT JOIN pg_sequence ps ON pc.oid = ps.seqrelid{endif};", parameters, '{', '}');
    }

    public override void Read(IDataReader reader) {
      string schemaName = reader.GetString(2);
      PgSqlSchemaModel schema = this.GetOrCreateSchema(schemaName);
      // Column positions follow the SELECT list: 4 start, 5 increment, 6 max, 7 min, 8 cache and 9
      // cycle. A missing type name falls back to bigint.
      PgSqlSequenceModel sequence = new PgSqlSequenceModel(new ObjectModelName(this.Context.NameConverter) {
        Parts = { { "Schema", schemaName }, { "Sequence", reader.GetString(1) } }
      }, this.GetLocation()) { Cache = reader.GetInt64(8), Cycled = reader.GetBoolean(9), DataType = this.EW(reader.GetString(3) ?? "bigint"), Increment = reader.GetInt64(5), MaxValue = reader.GetInt64(6), MinValue = reader.GetInt64(7), ObjectId = reader.GetInt64(0), Parent = this.CreateLocalReference(schema.Name, DbObjectType.Schema, null), ParentUID = schema.UID, RootUID = schema.UID, Start = reader.GetInt64(4) };
      PgSqlSequenceModel model = sequence;
      this.AddModel(model, null);
    }

    // The reference to the sequence's data type; its Object is the type model with the type's range, which
    // DefaultMinValue/DefaultMaxValue read.
    private IDbObjectReference EW(string typeName) {
      IDataTypeHelper helper = Devart.Shell.ServiceManager.GetContainer(Constants.PgSqlProviderId).Resolve<IDataTypeHelper>();
      return helper.CreateTypeReference(new List<Tuple<DataTypeModelProperty, string>> { Tuple.Create(DataTypeModelProperty.Name, typeName) }, this.GetLocation());
    }

    /// <summary>
    /// Only the version flag is set; no filter entry is added, and the query has no filter
    /// placeholder.
    /// </summary>
    protected override void AddFilterParameter(SortedList<string, object> parameters) {
      parameters["no_seqdata"] = this.Context.ServerInfo.ServerVersionNumber < 10010000;
    }
  }

  /// <summary>
  /// Reads the columns of the tables read earlier, one model per row, with nullability, default
  /// expression, identity or generated kind, comment, collation, and the Amazon Redshift
  /// distribution, sort and encoding settings.
  /// </summary>
  internal class ColumnReader: PgSqlObjectReader {
    private ListModelCollection tables;
    /// <summary>
    /// Position in tables, kept between rows for FindModelFromIndex.
    /// </summary>
    private int tableIndex;

    public ColumnReader(): base("TableColumn", null) {
      this.AddDependency("Table");
    }

    public override string GetQuery(string value) {
      this.tables = this.Context.GetCollection(this, DbObjectType.Table) as ListModelCollection;
      // No tables means no ids for the IN filter, so no query is built.
      if (this.tables == null || this.tables.Count == 0) {
        return null;
      }
      SortedList<string, object> parameters = new SortedList<string, object>();
      this.AddFilterParameter(parameters);
      // attnum >= 0 leaves out system columns, attislocal leaves out inherited ones, and
      // attisdropped leaves out dropped ones. The attgenerated output is '' below the identity
      // threshold and attidentity below the stored threshold; otherwise it is the identity kind if
      // set, else the generated kind.
      return DbForgeUtils.Format("\r\nSELECT\r\n  c.attrelid,\r\n  c.attnum,\r\n  c.attname,\r\n  format_type(c.atttypid, c.atttypmod) AS formattedtype,\r\n  c.attnotnull,\r\n  {if(no_collation)}NULL AS collname{else}cl.collname{endif},\r\n  {if(no_collation)}NULL AS collschema{else}cln.nspname AS collschema{endif},\r\n  pg_get_expr(dv.adbin, dv.adrelid) AS adsrc,\r\n  {if(no_identity)}'' AS attgenerated{elseif(no_stored)}c.attidentity{else}CASE WHEN attidentity <> '' THEN attidentity ELSE attgenerated END AS attgenerated{endif},\r\n  pd.description,\r\n  {if(no_redshift)}NULL AS attisdistkey{else}c.attisdistkey{endif},\r\n  {if(no_redshift)}NULL{else}CASE WHEN c.attsortkeyord = 1 AND NOT c.attisdropped THEN 'compound' WHEN c.attsortkeyord = -1 AND NOT c.attisdropped THEN 'interleaved' ELSE NULL END{endif} AS sortkey,\r\n  {if(no_redshift)}0{else}ABS(c.attsortkeyord){endif} AS sortorder,\r\n  {if(no_redshift)}NULL{else}format_encoding(c.attencodingtype){endif} AS attencodingtype\r\nFROM pg_attribute c\r\n  LEFT JOIN pg_type tp ON tp.oid = c.atttypid{if(no_collation)}\r\n{else}\r\n  LEFT JOIN pg_collation cl ON cl.oid = c.attcollation\r\n  LEFT JOIN pg_namespace cln ON cln.oid = cl.collnamespace\r\n{endif}\r\n  LEFT JOIN pg_attrdef dv ON dv.adnum = c.attnum AND dv.adrelid = c.attrelid\r\n  LEFT JOIN pg_description pd ON pd.objoid = c.attrelid AND pd.objsubid = c.attnum\r\nWHERE attrelid IN ({filter}) AND attnum >= 0 AND c.attislocal IS TRUE AND c.attisdropped IS FALSE\r\nORDER BY attrelid, attnum;", parameters, '{', '}');
    }

    public override void Read(IDataReader reader) {
      long tableId = reader.GetInt64(0);
      string name = reader.GetString(2);
      // Rows arrive ordered by attrelid, so each table's columns are contiguous, and the position
      // passed by ref lets the lookup keep its place between rows.
      IDbObjectModel table = this.FindModelFromIndex(this.tables, tableId, ref this.tableIndex);
      // The column's parent is its table, while its root is the table's own root.
      PgSqlColumnModel column = new PgSqlColumnModel(new ObjectModelName(this.Context.NameConverter) {
        Parts = { { "Column", name } }
      }, this.GetLocation()) { DataType = this.CreateLocalReference(reader.GetString(3), DbObjectType.AllDataTypes, null), Name = name, Parent = this.CreateLocalReference(table.Name, DbObjectType.Table, null), ParentUID = table.UID, ColumnId = reader.GetInt16(1), RootUID = table.RootUID };
      PgSqlColumnModel model = column;
      this.ReadProperties(reader, model);
      this.ReadCollation(reader, model);
      this.AddModel(model, null);
    }

    protected override void AddFilterParameter(SortedList<string, object> parameters) {
      // The filter lists each table's long property 2, the value compared with attrelid.
      // no_redshift is true whenever the server does not report IsAmazonRedshift.
      parameters.Add("filter", string.Join<long>(", ", this.tables.Select(table => table.Properties.GetProperty<long>((byte)2))));
      parameters.Add("no_collation", this.Context.ServerInfo.ServerVersionNumber < 9010000);
      parameters.Add("no_identity", this.Context.ServerInfo.ServerVersionNumber < 10010000);
      parameters.Add("no_stored", this.Context.ServerInfo.ServerVersionNumber < 12000000);
      parameters.Add("no_redshift", !(bool)this.Context.ServerInfo.GetProperty("IsAmazonRedshift", Array.Empty<object>()));
    }

    /// <summary>
    /// An empty or missing collation name adds nothing. Otherwise the collation reference is
    /// parented by a reference to its schema.
    /// </summary>
    private void ReadCollation(IDataReader reader, PgSqlColumnModel column) {
      string collationName = reader.GetString(5);
      if (string.IsNullOrEmpty(collationName)) {
        return;
      }
      IDbObjectReference schema = this.CreateLocalReference(reader.GetString(6), DbObjectType.Schema, null);
      IDbObjectReference collation = this.CreateLocalReference(collationName, DbObjectType.Collation, "Collation");
      collation.Parent = schema;
      column.AddReference(collation);
    }

    private void ReadProperties(IDataReader reader, PgSqlColumnModel column) {
      column.Properties.SetProperty<long>((byte)21, reader.GetInt64(0));
      // Property 16 is the negation of attnotnull.
      column.Properties.SetProperty<bool>((byte)16, !reader.GetBoolean(4));
      column.Properties.SetProperty<string>((byte)14, reader.GetString(7));
      char generated = reader.GetChar(8);
      column.Properties.SetProperty<char>((byte)20, generated);
      // In pg_attribute, attidentity 'a' and 'd' mark identity columns (generated always and by
      // default), so property 15 is true only for those. A generated kind such as 's' leaves it
      // false.
      column.Properties.SetProperty<bool>((byte)15, generated == 'a' || generated == 'd');
      string description = reader.GetString(9);
      if (!string.IsNullOrEmpty(description)) {
        column.Properties.SetProperty<string>((byte)3, description);
      }
      bool isDistKey;
      string sortKey, encoding;
      // The value is read with GetValue because it is NULL when the server is not Redshift; only a
      // real bool sets property 23.
      object distKeyValue = reader.GetValue(10);
      if (distKeyValue is bool) {
        isDistKey = (bool)distKeyValue;
        column.Properties.SetProperty<bool>((byte)23, isDistKey);
      }
      // sortKey is 'compound' for attsortkeyord 1, 'interleaved' for -1 and otherwise NULL, which
      // sets nothing. The sort order that follows is the absolute attsortkeyord, or 0 when the
      // server is not Redshift.
      sortKey = reader.GetString(11);
      if (sortKey != null) {
        column.Properties.SetProperty<string>((byte)24, sortKey);
      }
      column.Properties.SetProperty<int>((byte)25, reader.GetInt32(12));
      encoding = reader.GetString(13);
      if (encoding != null) {
        column.Properties.SetProperty<string>((byte)26, this.NormalizeEncoding(encoding));
      }
    }

    /// <summary>
    /// Maps none, in any letter case, to raw; for example, NONE gives raw, and any other encoding
    /// is returned unchanged.
    /// </summary>
    private string NormalizeEncoding(string encoding) {
      if (!encoding.Equals("none", StringComparison.OrdinalIgnoreCase)) {
        return encoding;
      }
      return "raw";
    }
  }
}
