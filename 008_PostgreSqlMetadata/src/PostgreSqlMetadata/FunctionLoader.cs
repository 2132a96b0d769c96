/*
 * Loads PostgreSQL functions and procedures for the requested ids, one catalog row per routine.
 * The query reads pg_proc, or pg_proc_info when the server reports IsAmazonRedshift. Flags from
 * AddFilterParameter swap catalog columns an older server lacks for constants, so every column
 * keeps its position and Read can always use fixed indexes. Read picks a procedure or function
 * model from the kind column, fills its properties and adds it. It then turns each argument into a
 * parameter, or into a column of a return table type for mode 't', and adds transform-type
 * references.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.Repository;

namespace PostgreSqlMetadata
{
  internal class FunctionLoader : PgSqlObjectReader
  {
    public FunctionLoader(IList<long> ids)
      : base("Function", ids)
    {
    }

    public override string GetQuery(string name)
    {
      SortedList<string, object> sortedList = new SortedList<string, object>();
      AddFilterParameter(sortedList);
      return DbForgeUtils.Format("\r\nSELECT\r\n  pp.proname,\r\n  pn.nspname,\r\n  FORMAT_TYPE(pp.prorettype, NULL),\r\n  pl.lanname,\r\n  pp.provolatile,\r\n  {if(no_leakproof)}FALSE{else}pp.proleakproof{endif},\r\n  pp.proisstrict,\r\n  pp.prosecdef,\r\n  {if(no_parallel)}'u'{else}pp.proparallel{endif},\r\n  {if(no_cost)}NULL{else}pp.procost{endif},\r\n  {if(no_cost)}NULL{else}CASE WHEN pp.proretset IS TRUE THEN pp.prorows ELSE 1000 END AS prorows{endif},\r\n  pp.{if(no_proc_info)}oid{else}prooid{endif} AS prooid,\r\n  pp.prosrc,\r\n  pp.probin,\r\n  {if(no_alltypes)}NULL AS proallargtypes{else}pp.proallargtypes{endif},\r\n  pp.proargtypes,\r\n  pp.proargnames,\r\n  {if(no_alltypes)}NULL{else}pp.proargmodes{endif},\r\n  {if(no_defaults)}0{else}pp.pronargdefaults{endif},\r\n  {if(no_window)}FALSE{else}pp.proiswindow{endif},\r\n  {if(no_config)}NULL{else}pp.proconfig::text{endif},\r\n  {if(no_transform)}NULL{else}pp.protrftypes{endif},\r\n  {if(no_kind)}CASE pp.prorettype WHEN 0 THEN 'p' ELSE 'f' END{else}pp.prokind{endif},\r\n  pp.proretset\r\nFROM\r\n  {if(no_proc_info)}pg_proc pp{else}pg_proc_info pp{endif}\r\n  LEFT JOIN pg_namespace pn ON pp.pronamespace = pn.oid\r\n  LEFT JOIN pg_language pl ON pl.oid = pp.prolang\r\nWHERE pp.{if(no_proc_info)}oid{else}prooid{endif} IN ({filter})\r\nORDER BY prooid;", sortedList);
    }

    public override void Read(IDataReader reader)
    {
      string schemaName = reader.GetString(1);
      PgSqlSchemaModel pgSqlSchemaModel = GetOrCreateSchema(schemaName);
      ObjectModelName objectModelName = new ObjectModelName(Context.NameConverter);
      objectModelName.Parts.Add("Schema", schemaName);
      objectModelName.Parts.Add("Function", reader.GetString(0));
      // The kind comes from prokind; where no_kind is set, the query derives it as 'p' when the
      // return type oid is 0 and 'f' otherwise. 'p' selects a procedure model, and 'w' also marks
      // the window flag below.
      char kind = reader.GetChar(22);
      SourceObjectModel sourceObjectModel = CreateSourceModel(pgSqlSchemaModel, objectModelName, kind, reader.GetString(2));
      sourceObjectModel.ObjectId = reader.GetInt64(11);
      sourceObjectModel.Properties.SetProperty(20, reader.GetString(3));
      sourceObjectModel.Properties.SetProperty(42, GetVolatility(reader.GetChar(4)));
      sourceObjectModel.Properties.SetProperty(43, reader.GetBoolean(5));
      sourceObjectModel.Properties.SetProperty(44, reader.GetBoolean(6));
      sourceObjectModel.Properties.SetProperty(21, reader.GetBoolean(7));
      sourceObjectModel.Properties.SetProperty(45, GetParallelMode(reader.GetChar(8)));
      int cost = reader.GetInt32(9);
      sourceObjectModel.Properties.SetProperty(40, cost);
      int rows = reader.GetInt32(10);
      sourceObjectModel.Properties.SetProperty(41, rows);
      sourceObjectModel.Properties.SetProperty(5, reader.GetString(12));
      sourceObjectModel.Properties.SetProperty(23, reader.GetString(13));
      // Where no_window is set, proiswindow comes back as FALSE, so a window function is
      // recognised by prokind 'w' instead.
      sourceObjectModel.Properties.SetProperty(46, reader.GetBoolean(19) || kind == 'w');
      // proconfig arrives as array text, which is parsed into a sorted name-to-value list, or null
      // when empty.
      sourceObjectModel.Properties.SetProperty(24, ParseConfiguration(reader.GetString(20)));
      sourceObjectModel.Properties.SetProperty(25, reader.GetBoolean(23));
      AddModel(sourceObjectModel, null);
      // Arguments are read only after the owner is added, and they take its UID as their ParentUID
      // and RootUID.
      ReadParameters(reader, sourceObjectModel);
      ReadTransformTypes(reader, sourceObjectModel);
    }

    protected override void AddFilterParameter(SortedList<string, object> parameters)
    {
      // Each flag makes the query template emit a constant in place of a catalog column that
      // servers below the version threshold lack.
      parameters.Add("no_alltypes", Context.ServerInfo.ServerVersionNumber < 8010000 && !(bool)Context.ServerInfo.GetProperty("IsAmazonRedshift", new object[0]));
      parameters.Add("no_cost", Context.ServerInfo.ServerVersionNumber < 8030000);
      parameters.Add("no_config", Context.ServerInfo.ServerVersionNumber < 8030000);
      parameters.Add("no_defaults", Context.ServerInfo.ServerVersionNumber < 8040000);
      parameters.Add("no_window", Context.ServerInfo.ServerVersionNumber < 8040000 || Context.ServerInfo.ServerVersionNumber >= 11000000);
      parameters.Add("no_leakproof", Context.ServerInfo.ServerVersionNumber < 9020000);
      parameters.Add("no_transform", Context.ServerInfo.ServerVersionNumber < 9050000);
      parameters.Add("no_parallel", Context.ServerInfo.ServerVersionNumber < 9060000);
      parameters.Add("no_kind", Context.ServerInfo.ServerVersionNumber < 11000000);
      // The flag is true on every server except Amazon Redshift, so pg_proc_info and prooid are
      // queried only on Redshift.
      parameters.Add("no_proc_info", !(bool)Context.ServerInfo.GetProperty("IsAmazonRedshift", new object[0]));
      base.AddFilterParameter(parameters);
    }

    /// <summary>
    /// All 't'-mode arguments of one function share a single return table type. The first call
    /// finds the return type reference unbound, builds the type, points the function's DataType at
    /// it and adds it. Later calls reuse the bound object, so each column's ParentUID is that
    /// type's UID.
    /// </summary>
    private ITypedObjectModel CreateTableColumn(string name, PgSqlFunctionModel function)
    {
      IDbObjectModel dbObjectModel = function.DataType.Object;
      if (dbObjectModel == null)
      {
        dbObjectModel = CreateReturnTableType(function);
        function.DataType = CreateLocalReference(function.Name, DbObjectType.AllDataTypes, null);
        function.DataType.Object = dbObjectModel;
        AddModel(dbObjectModel, null);
      }
      ObjectModelName objectModelName = new ObjectModelName(Context.NameConverter);
      objectModelName.Parts.Add("Column", name);
      PgSqlColumnModel pgSqlColumnModel = new PgSqlColumnModel(objectModelName, GetLocation())
      {
        Name = name,
        Parent = CreateLocalReference(function.Parent.Name, DbObjectType.UserTableType, null),
        ParentUID = dbObjectModel.UID,
        RootUID = function.RootUID
      };
      AddModel(pgSqlColumnModel, null);
      return pgSqlColumnModel;
    }

    /// <summary>
    /// Any mode other than 'b' or 'o' maps to Input. Mode 'v', the variadic marker in PostgreSQL,
    /// also sets property 30.
    /// </summary>
    private ITypedObjectModel CreateParameter(string name, string mode, SourceObjectModel owner)
    {
      ParameterModel parameterModel = new ParameterModel(GetLocation())
      {
        Direction = GetParameterDirection(mode),
        Name = name,
        Parent = CreateLocalReference(owner.Parent.Name, owner.Type, null),
        ParentUID = owner.UID,
        RootUID = owner.RootUID
      };
      parameterModel.Properties.SetProperty(30, mode == "v");
      parameterModel.Parent.Object = owner;
      AddModel(parameterModel, null);
      return parameterModel;
    }

    private SourceObjectModel CreateSourceModel(IDbObjectModel schema, ObjectModelName name, char kind, string returnType)
    {
      if (kind == 'p')
      {
        return new PgSqlProcedureModel(name, GetLocation())
        {
          Parent = CreateLocalReference(schema.Name, DbObjectType.Schema, null),
          ParentUID = schema.UID,
          RootUID = schema.UID
        };
      }
      return new PgSqlFunctionModel(name, GetLocation())
      {
        DataType = CreateLocalReference(returnType, DbObjectType.AllDataTypes, null),
        Parent = CreateLocalReference(schema.Name, DbObjectType.Schema, null),
        ParentUID = schema.UID,
        RootUID = schema.UID
      };
    }

    /// <summary>
    /// The type name is built from the schema and the function's UID, so two overloads with the
    /// same name still get distinct types.
    /// </summary>
    private IDbObjectModel CreateReturnTableType(ITypedObjectModel function)
    {
      return new PgSqlDataTypeModel(new ObjectModelName(Context.NameConverter)
      {
        Parts = 
        {
          {
            "Schema",
            function.Parent.Name
          },
          {
            "Function",
            function.UID
          }
        }
      }, DbObjectType.UserTableType, GetLocation());
    }

    private string GetParallelMode(char value)
    {
      switch (value)
      {
        case 'r':
          return "restricted";
        case 's':
          return "safe";
        case 'u':
          return "unsafe";
      }
      // Any code not handled above throws, and the exception ends the whole Read of this row.
      throw new NotSupportedException(string.Format("Unknown proparallel value {0}", value));
    }

    private ParameterDirection GetParameterDirection(string mode)
    {
      if (mode == "b")
      {
        return ParameterDirection.InputOutput;
      }
      if (mode == "o")
      {
        return ParameterDirection.Output;
      }
      return ParameterDirection.Input;
    }

    private string GetParameterName(string[] names, int index)
    {
      // Without names, or for a name stored as an empty quoted string, the name is positional and
      // one-based: index 2 gives "$3".
      string name = ((names != null) ? names[index] : string.Format("${0}", index + 1));
      if (name == "\"\"")
      {
        name = string.Format("${0}", index + 1);
      }
      return name;
    }

    private string GetVolatility(char value)
    {
      switch (value)
      {
        case 'i':
          return "immutable";
        case 's':
          return "stable";
        case 'v':
          return "volatile";
      }
      throw new NotSupportedException(string.Format("Unknown provolatile value {0}", value));
    }

    /// <summary>
    /// Splits name=value pairs on commas outside double quotes, where a quote preceded by a
    /// backslash does not toggle quoting. For {search_path=public,work_mem=64MB}, the key
    /// "search_path" is cut at '=' and "public" at ',', then "work_mem" and "64MB" are taken at the
    /// end. For an element "a=x, y" the opening quote is skipped in the key, and the closing quote
    /// is dropped from the value "x, y", which is passed with quotedValue true.
    /// </summary>
    private SortedList<string, string> ParseConfiguration(string value)
    {
      if (string.IsNullOrEmpty(value))
      {
        return null;
      }
      value = value.TrimStart(new char[] { '{' }).TrimEnd(new char[] { '}' });
      SortedList<string, string> sortedList = new SortedList<string, string>();
      bool inQuotes = false;
      bool quotedValue = false;
      string key = null;
      int start = 0;
      for (int i = 0; i < value.Length; i++)
      {
        char current = value[i];
        if (current == '"')
        {
          if (i == 0 || value[i - 1] != '\\')
          {
            inQuotes = !inQuotes;
          }
        }
        if (current == '=')
        {
          key = value.Substring(start + (inQuotes ? 1 : 0), i - start - (inQuotes ? 1 : 0));
          quotedValue = inQuotes;
        }
        else
        {
          if (current != ',' || inQuotes)
          {
            continue;
          }
          // SortedList.Add throws if the same key appears twice.
          sortedList.Add(key, QuoteLiteral(value.Substring(start, i - start - (quotedValue ? 1 : 0)), quotedValue));
          quotedValue = false;
        }
        start = i + 1;
      }
      // The last pair has no trailing comma, so it is added after the loop.
      sortedList.Add(key, QuoteLiteral(value.Substring(start, value.Length - start - (quotedValue ? 1 : 0)), quotedValue));
      return sortedList;
    }

    private void ReadParameters(IDataReader reader, SourceObjectModel owner)
    {
      // proallargtypes also lists OUT and TABLE arguments, so it is preferred. proargtypes, which
      // holds input types only, is the fallback when the first is null.
      int[] types = reader.GetValue(14) as int[] ?? (reader.GetValue(15) as int[]);
      // With no argument types, the method returns early and the defaults property is not set.
      if (types == null || types.Length == 0)
      {
        return;
      }
      string namesText = reader.GetString(16);
      // Escaped quotes are rewritten as doubled quotes before the list is tokenized.
      string[] names = ((namesText != null) ? TokenizeList(namesText.Trim(new char[] { '{', '}' }).Replace("\\\"", "\"\"")).ToArray<string>() : null);
      // A null proargmodes means every argument is an input, so each one gets mode "i".
      string[] modes = reader.GetString(17)?.Trim(new char[] { '{', '}' }).Split(new char[] { ',' });
      for (int j = 0; j < types.Length; j++)
      {
        string mode = ((modes != null) ? modes[j] : "i");
        ((mode == "t") ? CreateTableColumn(names[j], (PgSqlFunctionModel)owner) : CreateParameter(GetParameterName(names, j), mode, owner)).DataType = CreateLocalReference(types[j].ToString(), DbObjectType.AllDataTypes, null);
      }
      // Property 22 is true when pronargdefaults is positive.
      owner.Properties.SetProperty(22, reader.GetInt16(18) > 0);
    }

    private void ReadTransformTypes(IDataReader reader, SourceObjectModel owner)
    {
      // A null protrftypes, which includes every server flagged no_transform, adds no references.
      int[] types = reader.GetValue(21) as int[];
      if (types == null)
      {
        return;
      }
      foreach (int type in types)
      {
        owner.AddReference(CreateLocalReference(type.ToString(), DbObjectType.AllDataTypes, "TransformType"));
      }
    }
  }
}
