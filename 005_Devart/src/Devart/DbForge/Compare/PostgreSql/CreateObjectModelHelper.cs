/*
 * Turns the current row of a data reader into PostgreSQL object models, with one static factory
 * per object kind and no state kept between calls. Each factory reads named columns from the row
 * and builds an ObjectModelName from the Database, Schema and kind-specific parts through the
 * given converter. It then constructs the model and links it to its owners and targets through
 * DbObjectReference chains. Columns, constraints and indexes point at other columns by position
 * number instead of by name. Private helpers translate the single-letter codes for type kinds,
 * constraint kinds and trigger modes, and split digit lists, while column types come from parsing
 * the formatted type text with the provider's script mapper.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Data;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.Repository;
using Devart.Shell;

namespace Devart.DbForge.Compare.PostgreSql
{
    #region CreateObjectModelHelper

    /// <summary>
    /// Provides PgSQL specific DbObjectModels constructors.
    /// </summary>
    public static class CreateObjectModelHelper
    {
        /// <summary>
        /// Gets PgSqlDataTypeModel.
        /// </summary>
        /// <param name="reader">IPgSqlDataReader.</param>
        /// <param name="location">Database object location.</param>
        /// <param name="databaseName">Database name.</param>
        /// <param name="converter">Schema object name converter.</param>
        /// <returns>PgSqlDataTypeModel</returns>
        public static PgSqlDataTypeModel CreateDataType(IDataReader reader, ILocation location, string databaseName, ISchemaObjectNameConverter converter)
        {
            // The name is built part by part: Database first, then Schema, and each switch branch
            // adds the Name part, so every type kind ends up with the same three keys in that
            // order.
            var objectName = new ObjectModelName(converter);
            objectName.Parts.Add("Database", databaseName);
            objectName.Parts.Add("Schema", reader.GetString(reader.GetOrdinal("schema_name")));

            // is_system_type sets the object type only for the base, domain, range and pseudo
            // kinds; composite and enum models are constructed without it and get the flag only
            // after the switch.
            bool isSystemtype = reader.GetBoolean(reader.GetOrdinal("is_system_type"));
            DbObjectType dataTypeObjectType = isSystemtype ? DbObjectType.SystemDataType : DbObjectType.UserDataType;
            PgSqlDataTypeModel result;

            // type_type is read as one char and mapped by ParseType. An unlisted letter yields
            // Unknown and lands in the default branch with DbObjectType.Unknown instead of
            // throwing.
            var dataTypeType = ParseType(reader.GetChar(reader.GetOrdinal("type_type")));
            switch (dataTypeType)
            {
                case ServerDataTypeTypes.Base:
                    objectName.Parts.Add("Name", reader.GetString(reader.GetOrdinal("object_name")));
                    result = new PgSqlDataTypeModel(objectName, dataTypeObjectType, location);
                    break;

                case ServerDataTypeTypes.Composite:
                    objectName.Parts.Add("Name", reader.GetString(reader.GetOrdinal("object_name")));
                    // Composite and enum rows get their own model subclasses, whose constructors
                    // take no object type argument.
                    result = new PgSqlCompositeTypeModel(objectName, location);
                    break;

                case ServerDataTypeTypes.Enum:
                    objectName.Parts.Add("Name", reader.GetString(reader.GetOrdinal("object_name")));
                    result = new PgSqlEnumModel(objectName, location);
                    break;

                case ServerDataTypeTypes.Domain:
                    objectName.Parts.Add("Name", reader.GetString(reader.GetOrdinal("object_name")));
                    result = new PgSqlDataTypeModel(objectName, dataTypeObjectType, location);
                    break;

                case ServerDataTypeTypes.Range:
                    objectName.Parts.Add("Name", reader.GetString(reader.GetOrdinal("object_name")));
                    result = new PgSqlDataTypeModel(objectName, dataTypeObjectType, location);
                    break;

                case ServerDataTypeTypes.Pseudo:
                    objectName.Parts.Add("Name", reader.GetString(reader.GetOrdinal("object_name")));
                    result = new PgSqlDataTypeModel(objectName, dataTypeObjectType, location);
                    break;

                default:
                    objectName.Parts.Add("Name", reader.GetString(reader.GetOrdinal("object_name")));
                    result = new PgSqlDataTypeModel(objectName, DbObjectType.Unknown, location);
                    break;
            }
            // Set after the switch so every branch, including composite, enum and unknown, carries
            // the flag read from the row.
            result.IsSystemType = isSystemtype;
            // The parent reference states only that the owner is a schema; no name is set here,
            // even though the schema name sits in the object name parts.
            result.Parent = new DbObjectReference()
            {
                Type = DbObjectType.Schema
            };

            return result;
        }

        /// <summary>
        /// Gets PgSqlEnumValueModel.
        /// </summary>
        /// <param name="reader">IPgSqlDataReader.</param>
        /// <param name="location">Database object location.</param>
        /// <param name="databaseName">Database name.</param>
        /// <param name="converter">Schema object name converter.</param>
        /// <returns>PgSqlEnumValueModel</returns>
        public static PgSqlEnumValueModel CreateEnumValue(IDataReader reader, ILocation location, string databaseName, ISchemaObjectNameConverter converter)
        {
            // The Name key holds the owning enum type (owner_name) and the Column key holds the
            // value label (object_name). For example, enum mood with label happy in schema public
            // yields the parts Database, public, mood, happy.
            var objectName = new ObjectModelName(converter);
            objectName.Parts.Add("Database", databaseName);
            objectName.Parts.Add("Schema", reader.GetString(reader.GetOrdinal("schema_name")));
            objectName.Parts.Add("Name", reader.GetString(reader.GetOrdinal("owner_name")));
            objectName.Parts.Add("Column", reader.GetString(reader.GetOrdinal("object_name")));

            var enumValue = new PgSqlEnumValueModel(objectName, location);
            // column_position is read only when the reader returns more than three fields; with
            // three or fewer, SortPosition keeps its default.
            if (reader.FieldCount > 3)
            {
                enumValue.SortPosition = reader.GetInt32(reader.GetOrdinal("column_position"));
            }
            // The parent chain here is fully named: the enum type, then its schema, then the
            // database, with names taken from the parts just added.
            enumValue.Parent = new DbObjectReference()
            {
                Type = DbObjectType.UserDataType,
                Name = objectName.Parts["Name"],
                Parent = new DbObjectReference()
                {
                    Name = objectName.Parts["Schema"],
                    Type = DbObjectType.Schema,
                    Parent = new DbObjectReference()
                    {
                        Type = DbObjectType.Database,
                        Name = databaseName
                    }
                }
            };

            return enumValue;
        }

        /// <summary>
        /// Gets PgSqlColumnModel.
        /// </summary>
        /// <param name="reader">IPgSqlDataReader.</param>
        /// <param name="location">Database object location.</param>
        /// <param name="databaseName">Database name.</param>
        /// <param name="converter">Schema object name converter.</param>
        /// <returns>PgSqlColumnModel</returns>
        public static PgSqlColumnModel CreateColumn(IDataReader reader, ILocation location, string databaseName, ISchemaObjectNameConverter converter)
        {
            var objectName = new ObjectModelName(converter);
            objectName.Parts.Add("Database", databaseName);
            objectName.Parts.Add("Schema", reader.GetString(reader.GetOrdinal("schema_name")));

            DbObjectType ownerType;
            // table_name holds the owner's name whether the owner is a table, a view or a
            // composite type; the name key chosen below records which one it is.
            string ownerName = reader.GetString(reader.GetOrdinal("table_name"));
            // The owner_type letters are 'v' for view, 'r' for table and 'c' for composite type.
            // 'i' and any other letter throw InvalidOperationException, so rows whose owner is an
            // index must go through CreateIndex instead.
            switch (reader.GetChar(reader.GetOrdinal("owner_type")))
            {
                case 'v':
                    objectName.Parts.Add("View", ownerName);
                    ownerType = DbObjectType.View;
                    break;
                case 'r':
                    objectName.Parts.Add("Table", ownerName);
                    ownerType = DbObjectType.Table;
                    break;
                case 'i':
                    throw new InvalidOperationException("The column of index resolved in other way, see CreateIndex() method.");
                case 'c':
                    // owner type for user defined types
                    objectName.Parts.Add("Name", ownerName);
                    ownerType = DbObjectType.UserDataType;
                    break;
                default:
                    throw new InvalidOperationException(string.Format("Unknown the kind of relation.", Array.Empty<object>()));
            }

            objectName.Parts.Add("Column", reader.GetString(reader.GetOrdinal("object_name")));
            var column = new PgSqlColumnModel(objectName, location);
            // Table and view parents carry only a name and a type; only a composite type owner
            // gets schema and database ancestors below.
            column.Parent = new DbObjectReference()
            {
                Name = ownerName,
                Type = ownerType
            };

            if (ownerType == DbObjectType.UserDataType)
            {
                column.Parent.Parent = new DbObjectReference()
                {
                    Type = DbObjectType.Schema,
                    Name = objectName.Parts["Schema"],
                    Parent = new DbObjectReference()
                    {
                        Type = DbObjectType.Database,
                        Name = databaseName
                    }
                };
            }

            // column_position is read as a 16-bit integer here, so the stored value must fit a
            // short.
            column.ColumnId = reader.GetInt16(reader.GetOrdinal("column_position"));
            // Nullable is the inverse of is_not_null; for example, is_not_null true gives Nullable
            // false.
            column.Nullable = !reader.GetBoolean(reader.GetOrdinal("is_not_null"));

            // The formatedtype text is parsed into a model. The cast requires that model to be a
            // PgSqlDataTypeModel, and a null result passes through the cast as null.
            PgSqlDataTypeModel dataType = (PgSqlDataTypeModel)CreateDataTypeFromFormattedTypeName(reader.GetString(reader.GetOrdinal("formatedtype")));
            var dataTypeRef = dataType?.GetReference("DataType");
            // When parsing yields no model, or the model has no DataType reference, the column is
            // returned with Parent, ColumnId and Nullable set but no DataType.
            if (dataTypeRef == null) return column;

            // If the reference points to no object, the parsed model takes over the reference's
            // name and parent. Otherwise the referenced object itself receives the row's
            // dimension, serial and system values.
            if (dataTypeRef.Object == null)
            {
                dataType.Name = dataTypeRef.Name;
                dataType.Parent = dataTypeRef.Parent;
            }
            else
            {
                dataType = (PgSqlDataTypeModel)dataTypeRef.Object;
            }

            // dimensions_number also decides how many Dimension entries are added to the reference
            // data below; for example, 2 adds two entries.
            dataType.Dimension = reader.GetInt32(reader.GetOrdinal("dimensions_number"));
            dataType.IsSerial = reader.GetBoolean(reader.GetOrdinal("isSerial"));
            // IsSerial is read after the row's isSerial column is applied, so auto-increment
            // follows this row.
            if (dataType.IsSerial) 
            {
                column.IsAutoIncrement = true;
            }
            // IsSystem must be set before the classification switch below, whose default branch
            // depends on it.
            dataType.IsSystem = reader.GetBoolean(reader.GetOrdinal("is_system_type"));
            // The column resolver builds the column's own type object from the reference's data (length, precision,
            // scale, one Dimension entry per array dimension), so "character(3)" and "text[]" keep what the text says.
            var typeData = new List<Tuple<DataTypeModelProperty, string>>();
            // Only present values become tuples. For example, Length null, Precision 10 and Scale
            // 2 give two tuples, Precision "10" and Scale "2", followed by the Dimension entries.
            AddTypeData(typeData, DataTypeModelProperty.Length, dataType.Length);
            AddTypeData(typeData, DataTypeModelProperty.Precision, dataType.Precision);
            AddTypeData(typeData, DataTypeModelProperty.Scale, dataType.Scale);
            for (int i = 0; i < dataType.Dimension; i++)
                typeData.Add(Tuple.Create(DataTypeModelProperty.Dimension, string.Empty));
            dataTypeRef.Data = typeData;
            DbObjectType objectType;
            // type_type is parsed again here, separately from the formatted type text. Composite
            // and enum map to UserDataType and unknown letters to Unknown, while base, domain,
            // range and pseudo follow IsSystem; for example, a domain with is_system_type false
            // becomes UserDataType.
            switch (ParseType(reader.GetChar(reader.GetOrdinal("type_type"))))
            {
                case ServerDataTypeTypes.Composite:
                case ServerDataTypeTypes.Enum:
                    objectType = DbObjectType.UserDataType;
                    break;
                case ServerDataTypeTypes.Unknown:
                    objectType = DbObjectType.Unknown;
                    break;
                default:
                    objectType = dataType.IsSystem ? DbObjectType.SystemDataType : DbObjectType.UserDataType;
                    break;
            }
            dataTypeRef.Type = objectType;
            // The column stores the reference whose Data and Type were filled above, not the data
            // type model itself.
            column.DataType = dataTypeRef;
            return column;
        }

        /// <summary>
        /// Gets PgSqlConstraintModel.
        /// </summary>
        /// <param name="reader">IPgSqlDataReader.</param>
        /// <param name="location">Database object location.</param>
        /// <param name="databaseName">Database name.</param>
        /// <param name="converter">Schema object name converter.</param>
        /// <returns>PgSqlConstraintModel</returns>
        public static DbObjectModel CreateConstraint(IDataReader reader, IServerLocation location, string databaseName, ISchemaObjectNameConverter converter)
        {
            var objectName = new ObjectModelName(converter);

            // The model is created before the name parts because its Type supplies the key of the
            // last part below. For example, a foreign key row stores object_name under the key
            // that DbObjectType.ToString returns for ForeignKey.
            DbObjectModel result = CreateConstraint(reader.GetString(reader.GetOrdinal("constr_type")), objectName, location);

            objectName.Parts.Add("Database", databaseName);
            string schema = reader.GetString(reader.GetOrdinal("schema_name"));
            string table = reader.GetString(reader.GetOrdinal("table_name"));
            objectName.Parts.Add("Schema", schema);
            objectName.Parts.Add("Table", table);
            objectName.Parts.Add(DbObjectType.ToString(result.Type, true), reader.GetString(reader.GetOrdinal("object_name")));

            result.Parent = new DbObjectReference();
            result.Parent.Type = DbObjectType.Table;

            // The deferrability flags come from the columns defferable and deffered and are stored
            // as generic properties under the byte keys declared at the end of the class.
            result.Properties.SetProperty(DeferrableProperty, reader.GetBoolean(reader.GetOrdinal("defferable")));
            result.Properties.SetProperty(DeferredProperty, reader.GetBoolean(reader.GetOrdinal("deffered")));

            //setting Columns references
            int columnNumbersIndex = reader.GetOrdinal("column_numbers");
            // column_numbers is text of digit runs parsed by AsString; a NULL value leaves the
            // constraint without column references.
            if (!reader.IsDBNull(columnNumbersIndex))
            {
                // For example, "{1,3}" gives "1" and "3", which become two references whose Data
                // holds the shorts 1 and 3.
                IList<string> columns = AsString(reader.GetString(columnNumbersIndex));
                // Foreign keys mark these as their own columns. Every other constraint type marks
                // them as TargetColumns, the same description CreateIndex uses for its columns.
                string description = result.Type == DbObjectType.ForeignKey ? "FK_OwnColumn" : "TargetColumns";
                for (int i = 0; i < columns.Count; i++)
                {
                    var reference = new DbObjectReference();
                    reference.Description = description;
                    reference.Type = DbObjectType.Column;
                    reference.Data = short.Parse(columns[i], CultureInfo.InvariantCulture);
                    result.AddReference(reference);
                }
            }

            //setting ForeignKey's specific references
            if (result.Type == DbObjectType.ForeignKey)
            {
                // The referenced table is named through its own Database, Schema and Table chain,
                // with the schema read from referenced_table_schema rather than from the
                // constraint's schema.
                var database = new DbObjectReference();
                database.Name = databaseName;
                database.Type = DbObjectType.Database;

                var scRef = new DbObjectReference();
                scRef.Name = reader.GetString(reader.GetOrdinal("referenced_table_schema"));
                scRef.Type = DbObjectType.Schema;
                scRef.Parent = database;

                var tRef = new DbObjectReference();
                tRef.Parent = scRef;
                tRef.Description = "TargetObject";
                tRef.Type = DbObjectType.Table;
                tRef.Name = reader.GetString(reader.GetOrdinal("referenced_table_name"));
                result.AddReference(tRef);

                int refColumnsIndex = reader.GetOrdinal("ref_column_numbers");
                if (!reader.IsDBNull(refColumnsIndex))
                {
                    // Referenced columns are also position numbers, but they are stored as text in
                    // Name rather than as shorts in Data.
                    IList<string> columns = AsString(reader.GetString(refColumnsIndex));
                    for (int i = 0; i < columns.Count; i++)
                    {
                        var coRef = new DbObjectReference();
                        coRef.Description = "FK_ReferencesColumn";
                        coRef.Type = DbObjectType.Column;
                        coRef.Name = columns[i];
                        result.AddReference(coRef);
                    }
                }
            }

            // setting specific properties and references for Check and Exclusion constraints
            if (result.Type != DbObjectType.CheckConstraint)
            {
                // For every constraint type except check, foreign keys included, a related-index
                // reference is added when the server reports SupportExclusionConstraint. In that
                // case the reader must supply all three constr_rel_index columns.
                var serverInfo = location.Connection.ServerInformation;
                if (serverInfo.IsPropertySupported("SupportExclusionConstraint"))
                {
                    var database = new DbObjectReference();
                    database.Name = databaseName;
                    database.Type = DbObjectType.Database;

                    var scRef = new DbObjectReference();
                    scRef.Type = DbObjectType.Schema;
                    scRef.Name = reader.GetString(reader.GetOrdinal("constr_rel_index_schema"));
                    scRef.Parent = database;

                    var tRef = new DbObjectReference();
                    tRef.Name = reader.GetString(reader.GetOrdinal("constr_rel_index_table"));
                    tRef.Type = DbObjectType.Table;
                    tRef.Parent = scRef;

                    var iRef = new DbObjectReference();
                    iRef.Type = DbObjectType.Index;
                    iRef.Name = reader.GetString(reader.GetOrdinal("constr_rel_index"));
                    iRef.Parent = tRef;
                    iRef.Description = "Key_RelatedIndex";

                    result.AddReference(iRef);
                }
            }
            else
            {
                // Check constraints store their definition text as a property instead of an index
                // reference.
                result.Properties.SetProperty(DefinitionProperty, reader.GetString(reader.GetOrdinal("definition")));
            }

            return result;
        }

        /// <summary>
        /// Gets (fake, because of an absence of this entry in the system tables) PgSqlIndexModel
        /// </summary>
        /// <param name="reader">IPgSqlDataReader</param>
        /// <param name="location">Database object location.</param>
        /// <param name="databaseName">Database name.</param>
        /// <param name="converter">Schema object name converter.</param>
        /// <returns>PgSqlIndexModel</returns>
        public static PgSqlIndexModel CreateIndex(IDataReader reader, ILocation location, string databaseName, ISchemaObjectNameConverter converter)
        {
            var objectName = new ObjectModelName(converter);

            objectName.Parts.Add("Database", databaseName);
            objectName.Parts.Add("Schema", reader.GetString(reader.GetOrdinal("schema_name")));
            objectName.Parts.Add("Table", reader.GetString(reader.GetOrdinal("table_name")));
            // Index names sit under the table in the name parts, unlike triggers and rules, whose
            // names skip the table.
            objectName.Parts.Add("Index", reader.GetString(reader.GetOrdinal("object_name")));

            var index = new PgSqlIndexModel(objectName, location);
            index.IsUnique = reader.GetBoolean(reader.GetOrdinal("is_unique"));
            index.IsPrimary = reader.GetBoolean(reader.GetOrdinal("is_primary"));
            index.DefinitionText = reader.GetString(reader.GetOrdinal("definition"));

            // The parent chain names the schema and the database, but the table reference itself
            // gets no name here.
            index.Parent = new DbObjectReference()
            {
                Type = DbObjectType.Table,
                Parent = new DbObjectReference()
                {
                    Type = DbObjectType.Schema,
                    Name = objectName.Parts["Schema"],
                    Parent = new DbObjectReference()
                    {
                        Type = DbObjectType.Database,
                        Name = databaseName
                    }
                }
            };

            int columnNumbersIndex = reader.GetOrdinal("column_numbers");
            if (reader.IsDBNull(columnNumbersIndex) == false)
            {
                // The value must come back as a short array; any other runtime type throws
                // InvalidCastException.
                short[] columns = (short[])reader.GetValue(columnNumbersIndex);
                for (int i = 0; i < columns.Length; i++)
                {
                    // The first negative entry ends the list and zero passes. For example, {2, -1,
                    // 4} yields only a reference to column 2.
                    if (columns[i] < 0) break;

                    var reference = new DbObjectReference();
                    reference.Description = "TargetColumns";
                    reference.Type = DbObjectType.Column;
                    // Columns are referenced by their position number (the binder fills in the name).
                    reference.Data = columns[i];
                    index.AddReference(reference);
                }
            }

            return index;
        }

        /// <summary>
        /// Gets PgSqlSchemaModel.
        /// </summary>
        /// <param name="reader">IPgSqlDataReader.</param>
        /// <param name="location">Database object location.</param>
        /// <param name="databaseName">Database name.</param>
        /// <param name="converter">Schema object name converter.</param>
        /// <returns>PgSqlSchemaModel</returns>
        public static PgSqlSchemaModel CreateSchema(IDataReader reader, ILocation location, string databaseName, ISchemaObjectNameConverter converter)
        {
            // The schema name comes from object_name, and the parent states only the Database
            // type, without a name.
            var schemaModel = new PgSqlSchemaModel(new ObjectModelName(converter) { Parts = { { "Database", databaseName }, { "Schema", reader.GetString(reader.GetOrdinal("object_name")) } } }, location);
            schemaModel.Parent = new DbObjectReference();
            schemaModel.Parent.Type = DbObjectType.Database;
            return schemaModel;
        }

        /// <summary>
        /// Gets PgSqlDatabaseModel.
        /// </summary>
        /// <param name="databaseName">Database name.</param>        
        /// <param name="location">Database object location.</param>
        /// <param name="converter">Schema object name converter.</param>
        /// <returns>PgSqlDatabaseModel</returns>
        public static PgSqlDatabaseModel CreateDatabase(string databaseName, ILocation location, ISchemaObjectNameConverter converter)
        {
            // Needs no reader; the name has just the Database part.
            return new PgSqlDatabaseModel(new ObjectModelName(converter) { Parts = { { "Database", databaseName } } }, location);
        }

        /// <summary>
        /// Gets PgSqlTableModel.
        /// </summary>
        /// <param name="reader">IPgSqlDataReader.</param>
        /// <param name="location">Database object location.</param>
        /// <param name="databaseName">Database name.</param>
        /// <param name="converter">Schema object name converter.</param>
        /// <returns>PgSqlTableModel</returns>
        public static PgSqlTableModel CreateTable(IDataReader reader, ILocation location, string databaseName, ISchemaObjectNameConverter converter)
        {
            // The name parts are Database, Schema and Table, and the parent carries only the
            // Schema type.
            var tableModel = new PgSqlTableModel(new ObjectModelName(converter) { Parts = { { "Database", databaseName }, { "Schema", reader.GetString(reader.GetOrdinal("schema_name")) }, { "Table", reader.GetString(reader.GetOrdinal("object_name")) } } }, location);
            tableModel.Parent = new DbObjectReference();
            tableModel.Parent.Type = DbObjectType.Schema;
            return tableModel;
        }

        /// <summary>
        /// Gets PgSqlTriggerModel.
        /// </summary>
        /// <param name="reader">IPgSqlDataReader.</param>
        /// <param name="location">Database object location.</param>
        /// <param name="databaseName">Database name.</param>
        /// <param name="converter">Schema object name converter.</param>
        /// <returns>PgSqlTriggerModel</returns>
        public static PgSqlTriggerModel CreateTrigger(IDataReader reader, IServerLocation location, string databaseName, ISchemaObjectNameConverter converter)
        {
            var objectName = new ObjectModelName(converter);
            objectName.Parts.Add("Database", databaseName);
            objectName.Parts.Add("Schema", reader.GetString(reader.GetOrdinal("schema_name")));
            // The trigger name has no table part; the table is attached below as Target and folded
            // into UID.
            objectName.Parts.Add("Trigger", reader.GetString(reader.GetOrdinal("object_name")));

            var trigger = new PgSqlTriggerModel(objectName, location);
            trigger.Parent = new DbObjectReference();
            trigger.Parent.Type = DbObjectType.Schema;

            trigger.Target = new DbObjectReference();
            // enabled is a one-letter code mapped by ParseFireMode, which throws ArgumentException
            // on any letter it does not list.
            trigger.FireMode = ParseFireMode(reader.GetString(reader.GetOrdinal("enabled")));
            trigger.Deferrable = reader.GetBoolean(reader.GetOrdinal("defferable"));
            trigger.InitiallyDeferred = reader.GetBoolean(reader.GetOrdinal("deffered"));

            var connection = location.Connection;
            // internal is read only when the server reports TriggerSource. Otherwise
            // IsConstraintTrigger keeps its default and the reader need not have that column.
            if (connection.ServerInformation.IsPropertySupported("TriggerSource"))
            {
                trigger.IsConstraintTrigger = !reader.GetBoolean(reader.GetOrdinal("internal"));
            }

            string tableType = reader.GetString(reader.GetOrdinal("tabletype"));
            // Only "v" or "V" selects View; any other tabletype value makes the target a table.
            trigger.Target.Type = tableType.Equals("v", StringComparison.OrdinalIgnoreCase) ? DbObjectType.View : DbObjectType.Table;

            DbObjectReference db = new DbObjectReference();
            db.Type = DbObjectType.Database;
            db.Name = databaseName;

            DbObjectReference scRef = new DbObjectReference();
            scRef.Type = DbObjectType.Schema;
            scRef.Name = objectName.Parts["Schema"];
            scRef.Parent = db;

            trigger.Target.Name = reader.GetString(reader.GetOrdinal("table_name"));
            trigger.Target.Parent = scRef;

            // Appends a colon and the target table name to the UID; for example, a trigger on
            // table orders gets ":orders" at the end, so equal UIDs on different tables become
            // distinct.
            trigger.UID = trigger.UID + ":" + trigger.Target.Name;
            return trigger;
        }

        /// <summary>
        /// Gets PgSqlRuleModel.
        /// </summary>
        /// <param name="reader">IPgSqlDataReader.</param>
        /// <param name="location">Database object location.</param>
        /// <param name="databaseName">Database name.</param>
        /// <param name="converter">Schema object name converter.</param>
        /// <returns>PgSqlRuleModel</returns>
        public static PgSqlRuleModel CreateRule(IDataReader reader, ILocation location, string databaseName, ISchemaObjectNameConverter converter)
        {
            var objectName = new ObjectModelName(converter);

            objectName.Parts.Add("Database", databaseName);
            objectName.Parts.Add("Schema", reader.GetString(reader.GetOrdinal("schema_name")));
            objectName.Parts.Add("Rule", reader.GetString(reader.GetOrdinal("object_name")));

            var rule = new PgSqlRuleModel(objectName, location);
            rule.Parent = new DbObjectReference();
            rule.Parent.Type = DbObjectType.Schema;

            // Rules always target a table here; unlike triggers, no view check is made.
            rule.Target = new DbObjectReference();
            rule.Target.Type = DbObjectType.Table;

            DbObjectReference db = new DbObjectReference();
            db.Type = DbObjectType.Database;
            db.Name = databaseName;

            DbObjectReference scRef = new DbObjectReference();
            scRef.Type = DbObjectType.Schema;
            scRef.Name = objectName.Parts["Schema"];
            scRef.Parent = db;

            rule.Target.Name = reader.GetString(reader.GetOrdinal("table_name"));
            rule.Target.Parent = scRef;

            rule.DefinitionText = reader.GetString(reader.GetOrdinal("definition"));
            return rule;
        }

        /// <summary>
        /// Gets PgSqlFunctionModel.
        /// </summary>
        /// <param name="reader">IPgSqlDataReader.</param>
        /// <param name="location">Database object location.</param>
        /// <param name="databaseName">Database name.</param>
        /// <param name="converter">Schema object name converter.</param>
        /// <returns>PgSqlFunctionModel</returns>
        public static PgSqlFunctionModel CreateFunction(IDataReader reader, ILocation location, string databaseName, ISchemaObjectNameConverter converter)
        {
            // The function name is built inline from schema_name and object_name, and the parent
            // carries only the Schema type.
            var functionModel = new PgSqlFunctionModel(new ObjectModelName(converter) { Parts = { { "Database", databaseName }, { "Schema", reader.GetString(reader.GetOrdinal("schema_name")) }, { "Function", reader.GetString(reader.GetOrdinal("object_name")) } } }, location);
            functionModel.Parent = new DbObjectReference();
            functionModel.Parent.Type = DbObjectType.Schema;

            functionModel.DefinitionText = reader.GetString(reader.GetOrdinal("definition"));

            return functionModel;
        }

        /// <summary>
        /// Gets PgSqlViewModel.
        /// </summary>
        /// <param name="reader">IPgSqlDataReader.</param>
        /// <param name="location">Database object location.</param>
        /// <param name="databaseName">Database name.</param>
        /// <param name="converter">Schema object name converter.</param>
        /// <returns>PgSqlViewModel</returns>
        public static PgSqlViewModel CreateView(IDataReader reader, ILocation location, string databaseName, ISchemaObjectNameConverter converter)
        {
            // The view name is read from view_name rather than object_name, and the owner is
            // recorded as a User reference named from owner_name.
            var view = new PgSqlViewModel(new ObjectModelName(converter) { Parts = { { "Database", databaseName }, { "Schema", reader.GetString(reader.GetOrdinal("schema_name")) }, { "View", reader.GetString(reader.GetOrdinal("view_name")) } } }, location);
            view.Parent = new DbObjectReference();
            view.Parent.Type = DbObjectType.Schema;

            view.DefinitionText = reader.GetString(reader.GetOrdinal("definition"));

            view.OwnerObject = new DbObjectReference();
            view.OwnerObject.Type = DbObjectType.User;
            view.OwnerObject.Name = reader.GetString(reader.GetOrdinal("owner_name"));

            return view;
        }

        /// <summary>
        /// Maps a constr_type code to a model class. Primary and unique keys both become
        /// PgSqlUniqueKeyModel and are told apart by IsPrimary, while any other code throws
        /// ArgumentException.
        /// </summary>
        private static DbObjectModel CreateConstraint(string type, ObjectModelName name, ILocation location)
        {
            switch (type)
            {
                case CheckConstraint:
                    return new PgSqlCheckConstraintModel(name, location);
                case ForeignKey:
                    return new PgSqlForeignKeyModel(name, location);
                case PrimaryKey:
                case UniqueKey:
                    var uk = new PgSqlUniqueKeyModel(name, location);
                    // "p" is the PrimaryKey code, so a "u" row gets IsPrimary false.
                    uk.IsPrimary = (type == "p");
                    return uk;
                case ExclusionConstraint:
                    return new PgSqlExclusionConstraintModel(name, location);
                default:
                    throw new ArgumentException(string.Format("There is no such constrain type {0}", type));
            }
        }

        /// <summary>
        /// Maps the one-letter trigger code to a fire mode. The comparison is case-sensitive, so
        /// lower-case letters and empty text throw ArgumentException.
        /// </summary>
        private static TriggerFireMode ParseFireMode(string fireMode)
        {
            switch (fireMode)
            {
                case "O":
                    return TriggerFireMode.Origin;
                case "D":
                    return TriggerFireMode.Disabled;
                case "R":
                    return TriggerFireMode.Replica;
                case "A":
                    return TriggerFireMode.Always;
                default:
                    throw new ArgumentException(string.Format("Unknown trigger fire mode: {0}", fireMode));
            }
        }

        /// <summary>
        /// Splits text into runs of characters that char.IsNumber accepts, with any other character
        /// ending a run; for example, "{1,3}" gives "1" and "3", and "{}" or empty text gives an
        /// empty list. A run at the very end, with nothing after it, is not added, so "1,2" yields
        /// only "1".
        /// </summary>
        private static IList<string> AsString(string value)
        {
            var list = new List<string>();
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < value.Length; i++)
            {
                char ch = value[i];
                if (char.IsNumber(ch))
                {
                    sb.Append(ch);
                }
                else if (sb.Length > 0)
                {
                    list.Add(sb.ToString());
                    sb.Length = 0;
                }
            }
            return list;
        }

        /// <summary>
        /// Public and non-throwing: letters outside b, c, d, e, p and r map to Unknown, which
        /// CreateDataType and CreateColumn handle as a case of their own.
        /// </summary>
        public static ServerDataTypeTypes ParseType(char type)
        {
            switch (type)
            {
                case 'b':
                    return ServerDataTypeTypes.Base;
                case 'c':
                    return ServerDataTypeTypes.Composite;
                case 'd':
                    return ServerDataTypeTypes.Domain;
                case 'e':
                    return ServerDataTypeTypes.Enum;
                case 'p':
                    return ServerDataTypeTypes.Pseudo;
                case 'r':
                    return ServerDataTypeTypes.Range;
                default:
                    return ServerDataTypeTypes.Unknown;
            }
        }

        /// <summary>
        /// Adds a tuple only when the value is present and formats it with the invariant culture,
        /// so 1000 is written "1000" whatever the current culture.
        /// </summary>
        private static void AddTypeData(IList<Tuple<DataTypeModelProperty, string>> data, DataTypeModelProperty property, int? value)
        {
            if (value != null)
                data.Add(Tuple.Create(property, value.Value.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Parses type text through the PostgreSQL provider's script mapper. The container, mapper,
        /// virtual location and script source connection over the text are resolved anew on each
        /// call, with ColumnRefList as the start rule.
        /// </summary>
        private static IDataTypeModel CreateDataTypeFromFormattedTypeName(string type)
        {
            var container = ServiceManager.GetContainer(Constants.PgSqlProviderId);
            var mapper = container.Resolve<IObjectMapper>("ScriptMapper");
            var location = new Location(LocationType.Virtual, "{C956DAA1-6DD5-4BDB-8045-2667F5FE1DC2}", Constants.PgSqlProviderId);

            var connection = container.Resolve<IScriptSourceConnection>(new object[] { type, location });
            connection.StartRule = StartParseRule.ColumnRefList;

            IList<IDbObjectModel> models = mapper.Load(null, new RepositoryOptions(connection), null);
            // Returns null when the mapper gives null or no models; otherwise returns the first
            // model as IDataTypeModel, which is null if that model is not a data type.
            if (models == null || models.Count <= 0) return null;

            return models[0] as IDataTypeModel;
        }

        // property keys
        private const byte DefinitionProperty = 5;
        /// <summary>
        /// Byte keys under which the public CreateConstraint stores deferrability flags and check
        /// definitions in the model's Properties.
        /// </summary>
        private const byte DeferrableProperty = 20;
        private const byte DeferredProperty = 21;

        // constraint's types
        public const string CheckConstraint = "c";
        /// <summary>
        /// These codes are compared with the constr_type column in the private CreateConstraint;
        /// they are public so other code can use the same values.
        /// </summary>
        public const string ForeignKey = "f";
        public const string PrimaryKey = "p";
        public const string UniqueKey = "u";
        public const string ExclusionConstraint = "x";
    }

    #endregion
}
