/*
 * Reads PostgreSQL routine metadata from pg_proc or pg_proc_info into function and procedure
 * models. AddVersionFlags decides which catalog columns exist, from the server version number and
 * a Redshift property. GetQuery feeds those flags into a templated SQL, where missing columns are
 * replaced by constants so that every column ordinal stays fixed. Read consumes one row per
 * routine by those ordinals, creates the routine, then calls ReadParameters and ReadTransformTypes
 * to add parameters, table-return columns and type references named by type oid.
 * TransformTypeReader later renames those oid-named transform references.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;

#pragma warning disable 1591

namespace PostgreSqlFunctions
{
    internal class FunctionMetadataReader : ObjectQueryBase
    {
        public FunctionMetadataReader(IList<long> objectIds) : base("Function", objectIds)
        {
        }

        /// <summary>
        /// Builds the flags first, then expands the template with '{' and '}' as delimiters, where
        /// each {if(flag)}A{else}B{endif} keeps A when the flag is true. Every branch yields
        /// exactly one column, so the ordinals used in Read match on any server version.
        /// </summary>
        public override String GetQuery(String filter)
        {
            var flags = new SortedList<String, Object>();
            AddVersionFlags(flags);
            return Devart.DbForge.DbForgeUtils.Format(@"
SELECT
  pp.proname,
  pn.nspname,
  FORMAT_TYPE(pp.prorettype, NULL),
  pl.lanname,
  pp.provolatile,
  {if(no_leakproof)}FALSE{else}pp.proleakproof{endif},
  pp.proisstrict,
  pp.prosecdef,
  {if(no_parallel)}'u'{else}pp.proparallel{endif},
  {if(no_cost)}NULL{else}pp.procost{endif},
  {if(no_cost)}NULL{else}CASE WHEN pp.proretset IS TRUE THEN pp.prorows ELSE 1000 END AS prorows{endif},
  pp.{if(no_proc_info)}oid{else}prooid{endif} AS prooid,
  pp.prosrc,
  pp.probin,
  {if(no_alltypes)}NULL AS proallargtypes{else}pp.proallargtypes{endif},
  pp.proargtypes,
  pp.proargnames,
  {if(no_alltypes)}NULL{else}pp.proargmodes{endif},
  {if(no_defaults)}0{else}pp.pronargdefaults{endif},
  {if(no_window)}FALSE{else}pp.proiswindow{endif},
  {if(no_config)}NULL{else}pp.proconfig::text{endif},
  {if(no_transform)}NULL{else}pp.protrftypes{endif},
  {if(no_kind)}CASE pp.prorettype WHEN 0 THEN 'p' ELSE 'f' END{else}pp.prokind{endif},
  pp.proretset
FROM
  {if(no_proc_info)}pg_proc pp{else}pg_proc_info pp{endif}
  LEFT JOIN pg_namespace pn ON pp.pronamespace = pn.oid
  LEFT JOIN pg_language pl ON pl.oid = pp.prolang
WHERE pp.{if(no_proc_info)}oid{else}prooid{endif} IN ({filter})
ORDER BY prooid;",
        flags,
        '{',
        '}');
        }

        /// <summary>
        /// Ordinals follow the SELECT list (0 name, 1 schema, 2 return type, 11 oid, 22 kind), so
        /// reordering the query breaks this method.
        /// </summary>
        public override void Read(IDataReader reader)
        {
            var schemaName = reader.GetString(1);
            var schema = GetSchema(schemaName);
            var name = new ObjectModelName(Context.NameConverter);
            name.Parts.Add("Schema", schemaName);
            name.Parts.Add("Function", reader.GetString(0));
            // Kind is read before the routine is created because 'p' selects a procedure model and
            // any other letter selects a function model.
            var kind = reader.GetChar(22);
            var routine = CreateRoutine(schema, name, kind, reader.GetString(2));
            routine.ObjectId = reader.GetInt64(11);
            routine.Properties.SetProperty<String>(20, reader.GetString(3));
            routine.Properties.SetProperty<String>(42, GetVolatility(reader.GetChar(4)));
            routine.Properties.SetProperty<Boolean>(43, reader.GetBoolean(5));
            routine.Properties.SetProperty<Boolean>(44, reader.GetBoolean(6));
            routine.Properties.SetProperty<Boolean>(21, reader.GetBoolean(7));
            routine.Properties.SetProperty<String>(45, GetParallelSafety(reader.GetChar(8)));
            var cost = reader.GetInt32(9);
            routine.Properties.SetProperty<Int32>(40, cost);
            var rows = reader.GetInt32(10);
            routine.Properties.SetProperty<Int32>(41, rows);
            routine.Properties.SetProperty<String>(5, reader.GetString(12));
            routine.Properties.SetProperty<String>(23, reader.GetString(13));
            // On servers that report prokind, the query returns FALSE for proiswindow, so kind 'w'
            // is what marks a window routine there.
            routine.Properties.SetProperty<Boolean>(46, reader.GetBoolean(19) || kind == 'w');
            // ParseConfig returns null for an empty config string, so this property can hold null.
            routine.Properties.SetProperty<SortedList<string, string>>(24, ParseConfig(reader.GetString(20)));
            routine.Properties.SetProperty<Boolean>(25, reader.GetBoolean(23));
            // The parameters and columns created next link to this routine through ParentUID and
            // RootUID.
            AddObject(routine);
            ReadParameters(reader, routine);
            ReadTransformTypes(reader, routine);
        }

        protected override void AddVersionFlags(SortedList<String, Object> flags)
        {
            // Each flag is true when the matching catalog column is absent. For example, 9050000
            // gives no_transform false and no_parallel true. no_alltypes is never set on Redshift.
            flags.Add("no_alltypes", Context.ServerInfo.ServerVersionNumber < 8010000 && ! (Boolean) Context.ServerInfo.GetProperty("IsAmazonRedshift"));
            flags.Add("no_cost", Context.ServerInfo.ServerVersionNumber < 8030000);
            flags.Add("no_config", Context.ServerInfo.ServerVersionNumber < 8030000);
            flags.Add("no_defaults", Context.ServerInfo.ServerVersionNumber < 8040000);
            // no_window is also true from 11000000 up, where prokind replaces proiswindow.
            flags.Add("no_window", Context.ServerInfo.ServerVersionNumber < 8040000 || Context.ServerInfo.ServerVersionNumber >= 11000000);
            flags.Add("no_leakproof", Context.ServerInfo.ServerVersionNumber < 9020000);
            flags.Add("no_transform", Context.ServerInfo.ServerVersionNumber < 9050000);
            flags.Add("no_parallel", Context.ServerInfo.ServerVersionNumber < 9060000);
            flags.Add("no_kind", Context.ServerInfo.ServerVersionNumber < 11000000);
            // This is true on every non-Redshift server, which then reads pg_proc by oid. Only
            // Redshift reads pg_proc_info by prooid.
            flags.Add("no_proc_info", ! (Boolean) Context.ServerInfo.GetProperty("IsAmazonRedshift"));
            base.AddVersionFlags(flags);
        }

        /// <summary>
        /// Handles mode 't' entries, the columns of a table-returning function. On the first one,
        /// when the return type reference has no object attached, it creates a table type, points
        /// the function's DataType at it and adds it. Later columns find that type through
        /// DataType.Object and reuse it.
        /// </summary>
        private ITypedObjectModel CreateTableColumn(String columnName, PgSqlFunctionModel function)
        {
            var tableType = function.DataType.Object;
            if (tableType == null)
            {
                tableType = CreateTableType(function);
                function.DataType = CreateReference(function.Name, DbObjectType.AllDataTypes);
                function.DataType.Object = tableType;
                AddObject(tableType);
            }
            var name = new ObjectModelName(Context.NameConverter);
            name.Parts.Add("Column", columnName);
            // ParentUID ties the column to the table type rather than to the function, while
            // RootUID stays the function's root.
            var column = new PgSqlColumnModel(name, GetModelContext())
            {
                Name = columnName, 
                Parent = CreateReference(function.Parent.Name, DbObjectType.UserTableType), 
                ParentUID = tableType.UID, 
                RootUID = function.RootUID
            };
            AddObject(column);
            return column;
        }

        private ITypedObjectModel CreateParameter(String name, String mode, SourceObjectModel routine)
        {
            var parameter = new ParameterModel(GetModelContext())
            {
                Direction = GetParameterDirection(mode), 
                Name = name, 
                Parent = CreateReference(routine.Parent.Name, routine.Type), 
                ParentUID = routine.UID, 
                RootUID = routine.RootUID
            };
            // Set only for mode 'v', PostgreSQL's variadic argument mode.
            parameter.Properties.SetProperty<Boolean>(30, mode == "v");
            parameter.Parent.Object = routine;
            AddObject(parameter);
            return parameter;
        }

        /// <summary>
        /// Procedures get no return type. Functions get a type reference named by the FORMAT_TYPE
        /// text, which CreateTableColumn may later replace.
        /// </summary>
        private SourceObjectModel CreateRoutine(IDbObjectModel schema, ObjectModelName name, Char kind, String returnType)
        {
            if (kind == 'p')
            {
                return new PgSqlProcedureModel(name, GetModelContext())
                {
                    Parent = CreateReference(schema.Name, DbObjectType.Schema), 
                    ParentUID = schema.UID, 
                    RootUID = schema.UID
                };
            }
            return new PgSqlFunctionModel(name, GetModelContext())
            {
                DataType = CreateReference(returnType, DbObjectType.AllDataTypes), 
                Parent = CreateReference(schema.Name, DbObjectType.Schema), 
                ParentUID = schema.UID, 
                RootUID = schema.UID
            };
        }

        /// <summary>
        /// The name reuses the function's schema and name parts, so each table-returning function
        /// gets its own type.
        /// </summary>
        private IDbObjectModel CreateTableType(ITypedObjectModel function)
        {
            return new PgSqlDataTypeModel(new ObjectModelName(Context.NameConverter)
            {
                Parts = {{"Schema", function.Parent.Name}, {"Function", function.Name}}
            }, DbObjectType.UserTableType, GetModelContext());
        }

        /// <summary>
        /// Maps the one-letter proparallel code. Any other letter throws NotSupportedException out
        /// of Read.
        /// </summary>
        private String GetParallelSafety(Char value)
        {
            switch (value)
            {
                case 'r':
                    return "restricted";
                case 's':
                    return "safe";
                case 'u':
                    return "unsafe";
                default:
                    throw new NotSupportedException(String.Format("Unknown proparallel value {0}", value));
            }
        }

        /// <summary>
        /// Null, 'i', 'v' and unknown modes all fall through to Input. Mode 't' never arrives here
        /// because ReadParameters routes it to CreateTableColumn.
        /// </summary>
        private ParameterDirection GetParameterDirection(String mode)
        {
            if (mode != null)
            {
                switch (mode)
                {
                    case "b":
                        return ParameterDirection.InputOutput;
                    case "o":
                        return ParameterDirection.Output;
                }
            }
            return ParameterDirection.Input;
        }

        /// <summary>
        /// Gives unnamed arguments PostgreSQL's positional name. With no names array, index 0
        /// yields "$1". An entry holding a quoted empty string is replaced too, so index 2 yields
        /// "$3".
        /// </summary>
        private String GetParameterName(String[] names, Int32 index)
        {
            var name = names != null ? names[index] : String.Format("${0}", index + 1);
            if (name == "\"\"")
            {
                name = String.Format("${0}", index + 1);
            }
            return name;
        }

        /// <summary>
        /// Maps the one-letter provolatile code. Any other letter throws NotSupportedException.
        /// </summary>
        private String GetVolatility(Char value)
        {
            switch (value)
            {
                case 'i':
                    return "immutable";
                case 's':
                    return "stable";
                case 'v':
                    return "volatile";
                default:
                    throw new NotSupportedException(String.Format("Unknown provolatile value {0}", value));
            }
        }

        /// <summary>
        /// Splits the proconfig array text into key/value pairs. For
        /// "{search_path=public,work_mem=64MB}", the braces are trimmed, '=' captures
        /// "search_path", ',' adds "public", and the tail after the loop adds work_mem = "64MB".
        /// </summary>
        private SortedList<String, String> ParseConfig(String config)
        {
            if (String.IsNullOrEmpty(config))
            {
                return null;
            }
            config = config.TrimStart('{').TrimEnd('}');
            var settings = new SortedList<String, String>();
            var inQuotes = false;
            var quoted = false;
            String key = null;
            var start = 0;
            for (var index = 0; index < config.Length; index++)
            {
                var ch = config[index];
                // A quote toggles the quoted state unless a backslash precedes it, so an escaped
                // quote does not end a value.
                if (ch == '\"')
                {
                    if (index == 0 || config[index - 1] != '\\')
                    {
                        inQuotes = !inQuotes;
                    }
                }
                if (ch == '=')
                {
                    // When the pair opened with a quote, that quote is skipped. The quoted
                    // variable records this so the closing quote is cut from the value later.
                    key = config.Substring(start + (inQuotes ? 1 : 0), index - start - (inQuotes ? 1 : 0));
                    quoted = inQuotes;
                }
                else if (ch == ',' && ! inQuotes)
                {
                    // Only an unquoted comma closes a pair. A repeated key makes SortedList.Add
                    // throw.
                    settings.Add(key, UnquoteValue(config.Substring(start, index - start - (quoted ? 1 : 0)), quoted));
                    quoted = false;
                }
                else
                {
                    // Other characters leave start unchanged, so each substring runs from just
                    // after the last '=' or ',' to here.
                    continue;
                }
                start = index + 1;
            }
            // The last pair has no trailing comma, so it is added after the loop.
            settings.Add(key, UnquoteValue(config.Substring(start, config.Length - start - (quoted ? 1 : 0)), quoted));
            return settings;
        }

        private void ReadParameters(IDataReader reader, SourceObjectModel routine)
        {
            // Prefers proallargtypes, which include output arguments, and falls back to
            // proargtypes. With neither, or an empty array, the method returns before the defaults
            // property is set.
            var types = reader.GetValue(14) as Int32[] ?? reader.GetValue(15) as Int32[];
            if (types == null || types.Length == 0)
            {
                return;
            }
            // When present, names and modes are text arrays with braces stripped and split on
            // commas, aligned with types by index.
            var names = reader.GetString(16)?.Trim('{', '}').Split(',');
            var modes = reader.GetString(17)?.Trim('{', '}').Split(',');
            for (var index = 0; index < types.Length; index++)
            {
                // Without proargmodes, every argument is treated as input.
                var mode = modes != null ? modes[index] : "i";
                var parameter = mode == "t" ? CreateTableColumn(names[index], (PgSqlFunctionModel) routine) : CreateParameter(GetParameterName(names, index), mode, routine);
                // The type reference is named by the numeric oid string, not by a type name.
                parameter.DataType = CreateReference(types[index].ToString(), DbObjectType.AllDataTypes);
            }
            // Set to true when pronargdefaults is above zero. Servers without that column report
            // 0.
            routine.Properties.SetProperty<Boolean>(22, reader.GetInt16(18) > 0);
        }

        /// <summary>
        /// Each oid becomes a reference described as "TransformType" and named by the oid, which
        /// TransformTypeReader renames after querying pg_type.
        /// </summary>
        private void ReadTransformTypes(IDataReader reader, SourceObjectModel routine)
        {
            var typeIds = reader.GetValue(21) as Int32[];
            if (typeIds != null)
            {
                foreach (var typeId in typeIds)
                {
                    routine.AddReference(CreateReference(typeId.ToString(), DbObjectType.AllDataTypes, "TransformType"));
                }
            }
        }
    }
}
