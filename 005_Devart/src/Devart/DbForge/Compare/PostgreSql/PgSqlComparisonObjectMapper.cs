/*
 * Pairs source and target objects for PostgreSQL data comparison, limited by a schema mapping.
 * Objects in included mapped schemas are grouped by schema, and each source schema group is
 * matched against its target schema group through the base mapping. Everything else goes to the
 * unmapped lists, with progress reported per object. SchemaMapping must be set before
 * PerformMapping runs. Unique-constraint indexes are also moved to the front of the key list, and
 * serial columns can be excluded by option.
 */
using System;
using System.Collections.Generic;
using Devart.DbForge;
using Devart.DbForge.Compare;
using Devart.DbForge.DbObjects;
using Devart.DbForge.DbObjects.PostgreSql;
using Devart.Shell;

namespace Devart.DbForge.Compare.PostgreSql;

public class PgSqlComparisonObjectMapper : DataComparisonObjectMapper
{
  private ISchemaMapping schemaMapping;

  public ISchemaMapping SchemaMapping
  {
    get
    {
      return schemaMapping;
    }
    set
    {
      schemaMapping = value;
    }
  }

  protected override bool ShouldValidateWhenFindDbObject => true;

  public PgSqlComparisonObjectMapper(IIocContainer container)
    : base(container)
  {
  }

  /// <summary>
  /// For a unique key, the owning table's index with the same case-sensitive name and
  /// IsUniqueConstraint set is moved to the front of keys. Only the first such index is moved, and
  /// any earlier copy in the list is removed so it appears once.
  /// </summary>
  protected override void ProcessUniqueKey(List<DbIndex> keys, DbObject dbObject, DbIndex primaryKey)
  {
    base.ProcessUniqueKey(keys, dbObject, primaryKey);
    if (dbObject is PgSqlIndex)
    {
      return;
    }
    if (!(dbObject is PgSqlUniqueKey pgSqlUniqueKey))
    {
      return;
    }
    PgSqlTable pgSqlTable = (PgSqlTable)((DbObject)pgSqlUniqueKey).OwnerObject;
    for (int i = 0; i < pgSqlTable.Indexes.Count; i++)
    {
      if (pgSqlTable.Indexes[i] is PgSqlIndex { IsUniqueConstraint: not false } pgSqlIndex && string.Equals(((DbObject)pgSqlIndex).Name, ((DbObject)pgSqlUniqueKey).Name, StringComparison.Ordinal))
      {
        if (keys.Contains(pgSqlIndex))
        {
          keys.Remove(pgSqlIndex);
        }
        keys.Insert(0, pgSqlIndex);
        break;
      }
    }
  }

  protected override bool IsColumnMapable(IDbColumn column, out string optionName)
  {
    // Custom query columns are always mappable and report an empty option name.
    if (column.OwnerObject.ObjectType == "CustomQuery")
    {
      optionName = string.Empty;
      return true;
    }
    optionName = "IgnoreSerialColumns";
    if (base.Options.GetValue<bool>("IgnoreSerialColumns"))
    {
      // Matches only the exact type strings "serial" and "bigserial". Other columns fall through
      // to the base rules.
      string text = column.DataType.ToString();
      if (text == "serial" || text == "bigserial")
      {
        return false;
      }
    }
    return base.IsColumnMapable(column, out optionName);
  }

  protected override void PerformMapping(IList<IDbObject> sourceObjects, IList<IDbObject> targetObjects, bool markIncluded)
  {
    IDictionary<string, string> schemaMap = new Dictionary<string, string>();
    // Only the first entry of each mapping list is read. A later included entry for the same
    // source schema overwrites the earlier target.
    foreach (IList<SchemaMappingObject> mapping in SchemaMapping.MappingData.SchemasMap.Values)
    {
      if (mapping[0].Included)
      {
        schemaMap[mapping[0].SourceSchema] = mapping[0].TargetSchema;
      }
    }
    // Objects outside the mapped schemas are moved to the unmapped lists during grouping.
    Dictionary<string, List<IDbObject>> sourceBySchema = MapObjectsBySchema(sourceObjects, schemaMap.Keys, SourceUnmappedObjects);
    Dictionary<string, List<IDbObject>> targetBySchema = MapObjectsBySchema(targetObjects, schemaMap.Values, TargetUnmappedObjects);
    foreach (KeyValuePair<string, string> item in schemaMap)
    {
      sourceBySchema.TryGetValue(item.Key, out var sourceGroup);
      targetBySchema.TryGetValue(item.Value, out var targetGroup);
      // When one side has no objects in a mapped schema, all of the other side's objects in it
      // become unmapped and count as processed.
      if (sourceGroup == null)
      {
        if (targetGroup != null && targetGroup.Count > 0)
        {
          ((List<IDbObject>)(object)TargetUnmappedObjects).AddRange(targetGroup);
          OnObjectProcessed(targetGroup.Count);
        }
      }
      else if (targetGroup == null)
      {
        if (sourceGroup != null && sourceGroup.Count > 0)
        {
          ((List<IDbObject>)(object)SourceUnmappedObjects).AddRange(sourceGroup);
          OnObjectProcessed(sourceGroup.Count);
        }
      }
      else
      {
        base.PerformMapping(sourceGroup, targetGroup, markIncluded);
      }
    }
  }

  private Dictionary<string, List<IDbObject>> MapObjectsBySchema(IList<IDbObject> objectsToMap, ICollection<string> schemas, IList<IDbObject> unmappedObjects)
  {
    Dictionary<string, List<IDbObject>> dictionary = new Dictionary<string, List<IDbObject>>();
    int count = objectsToMap.Count;
    for (int i = 0; i < count; i++)
    {
      DbObject dbObject = (DbObject)objectsToMap[i];
      // Schema names are compared exactly. Every object is assumed to be a DbObject because of the
      // cast above.
      if (schemas.Contains(dbObject.SchemaName))
      {
        if (!dictionary.ContainsKey(dbObject.SchemaName))
        {
          dictionary.Add(dbObject.SchemaName, new List<IDbObject>());
        }
        dictionary[dbObject.SchemaName].Add(dbObject);
      }
      else
      {
        unmappedObjects.Add(objectsToMap[i]);
        OnObjectProcessed(1);
      }
    }
    return dictionary;
  }
}
