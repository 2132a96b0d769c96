using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Devart.DbForge.Utils;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// Compares the schema objects of two databases: lists each side's tables, views, sequences, functions,
    /// procedures and triggers from the catalog, pairs them by type and schema-qualified name, and compares the CREATE
    /// scripts the provider's script generator writes for them (a table's script holds its columns, keys, constraints
    /// and indexes).
    /// </summary>
    public abstract class SchemaComparison : DatabaseComparison<SchemaComparisonObject>, ISchemaComparison, IComparisonSummary
    {
        /// <summary>Creation order of the object types where no dependency decides; drops go the other way.</summary>
        internal static readonly string[] TypeOrder = { "Sequence", "Table", "Function", "Procedure", "View", "MaterializedView", "Trigger" };

        private const string ObjectsSql = @"SELECT c.oid, n.nspname, c.relname,
  CASE c.relkind WHEN 'v' THEN 'View' WHEN 'm' THEN 'MaterializedView' WHEN 'S' THEN 'Sequence' ELSE 'Table' END
FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
WHERE c.relkind IN ('r', 'p', 'v', 'm', 'S')
  AND NOT EXISTS (SELECT 1 FROM pg_depend d WHERE d.classid = 'pg_class'::regclass AND d.objid = c.oid AND d.objsubid = 0 AND d.deptype IN ('i', 'e'))
  AND n.nspname NOT IN ('pg_catalog', 'information_schema') AND n.nspname NOT LIKE 'pg\_toast%' AND n.nspname NOT LIKE 'pg\_temp%'
UNION ALL
SELECT p.oid, n.nspname, p.proname || '(' || pg_get_function_identity_arguments(p.oid) || ')',
  CASE p.prokind WHEN 'p' THEN 'Procedure' ELSE 'Function' END
FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace
WHERE p.prokind IN ('f', 'p')
  AND NOT EXISTS (SELECT 1 FROM pg_depend d WHERE d.classid = 'pg_proc'::regclass AND d.objid = p.oid AND d.deptype IN ('i', 'e'))
  AND n.nspname NOT IN ('pg_catalog', 'information_schema')
UNION ALL
SELECT t.oid, n.nspname, c.relname || '.' || t.tgname, 'Trigger'
FROM pg_trigger t JOIN pg_class c ON c.oid = t.tgrelid JOIN pg_namespace n ON n.oid = c.relnamespace
WHERE NOT t.tgisinternal AND n.nspname NOT IN ('pg_catalog', 'information_schema')";

        /// <summary>
        /// Which listed object needs which: a default, constraint or view rule counts for its relation, an index for its
        /// table, a row type for its relation; a serial sequence's link to the column that owns it is left out (the
        /// table's default needs the sequence).
        /// </summary>
        private const string DependenciesSql = @"SELECT DISTINCT
  CASE d.classid WHEN 'pg_attrdef'::regclass THEN (SELECT a.adrelid FROM pg_attrdef a WHERE a.oid = d.objid)
    WHEN 'pg_constraint'::regclass THEN (SELECT k.conrelid FROM pg_constraint k WHERE k.oid = d.objid)
    WHEN 'pg_rewrite'::regclass THEN (SELECT r.ev_class FROM pg_rewrite r WHERE r.oid = d.objid)
    ELSE d.objid END,
  CASE d.refclassid WHEN 'pg_class'::regclass THEN COALESCE((SELECT i.indrelid FROM pg_index i WHERE i.indexrelid = d.refobjid), d.refobjid)
    WHEN 'pg_type'::regclass THEN (SELECT t.typrelid FROM pg_type t WHERE t.oid = d.refobjid)
    ELSE d.refobjid END
FROM pg_depend d
WHERE d.objid >= 16384 AND d.refobjid >= 16384
  AND (d.deptype = 'n' OR d.deptype = 'a' AND NOT (d.classid = 'pg_class'::regclass AND d.refobjsubid <> 0))";

        protected SchemaComparison(IIocContainer container)
            : base(container)
        {
        }

        public virtual string[] ObjectTypeFilter { get; set; }

        /// <summary>The object types the provider compares; null: all.</summary>
        public virtual string[] SupportedObjectTypes => null;

        public IList<SchemaComparisonObject> Objects => Result.Objects.ToList();

        private List<CatalogObject> sourceObjects;
        private List<CatalogObject> targetObjects;

        public override bool HasDifferences => Result.Objects.Any(o => o.Included && o.Status != ComparisonStatus.Equal);

        protected override void DoDescribe()
        {
            sourceObjects = Describe((DatabaseMetadataProvider)SourceProvider);
            targetObjects = Describe((DatabaseMetadataProvider)TargetProvider);
        }

        private List<CatalogObject> Describe(DatabaseMetadataProvider provider)
        {
            var result = new List<CatalogObject>();
            string[] filter = ObjectTypeFilter ?? SupportedObjectTypes;
            QueryHelper.ExecuteReader(provider.ConnectionSupport, ObjectsSql, reader =>
            {
                while (reader.Read())
                {
                    string type = reader.GetString(3);
                    if (filter == null || filter.Contains(type))
                        result.Add(new CatalogObject(provider.ConnectionSupport, provider.SchemaName, type, reader.GetString(1), reader.GetString(2), Convert.ToInt64(reader.GetValue(0), CultureInfo.InvariantCulture)));
                }
            }, provider.SchemaName);
            var byId = new Dictionary<long, CatalogObject>();
            foreach (CatalogObject item in result)
                byId[item.ObjectId] = item;
            QueryHelper.ExecuteReader(provider.ConnectionSupport, DependenciesSql, reader =>
            {
                while (reader.Read())
                    if (!reader.IsDBNull(0) && !reader.IsDBNull(1) && byId.TryGetValue(Convert.ToInt64(reader.GetValue(0), CultureInfo.InvariantCulture), out CatalogObject dependent))
                        dependent.DependsOn.Add(Convert.ToInt64(reader.GetValue(1), CultureInfo.InvariantCulture));
            }, provider.SchemaName);
            return result;
        }

        protected override void DoMapping()
        {
            Result.ComparisonObjects.Clear();
            var targets = targetObjects.ToDictionary(o => o.ObjectType + "\n" + o.FullName);
            foreach (CatalogObject source in sourceObjects)
            {
                targets.TryGetValue(source.ObjectType + "\n" + source.FullName, out CatalogObject target);
                if (target != null)
                    targets.Remove(source.ObjectType + "\n" + source.FullName);
                Result.ComparisonObjects.Add(new SchemaComparisonObject { ObjectType = source.ObjectType, Name = source.FullName, Source = source, Target = target });
            }
            foreach (CatalogObject target in targets.Values)
                Result.ComparisonObjects.Add(new SchemaComparisonObject { ObjectType = target.ObjectType, Name = target.FullName, Target = target });
        }

        protected override void DoCompare()
        {
            var generator = Container.Resolve<ISqlScriptGenerator>();
            bool ignoreCase = Options != null && Options.IsOptionSupported("IgnoreCase") && Options.GetValue<bool>("IgnoreCase");
            foreach (SchemaComparisonObject item in Result.Objects)
            {
                if (IsCancelRequested)
                    return;
                if (item.Source != null)
                    item.SourceDdl = generator.Generate(new[] { item.Source }, GenerateContentType.Create);
                if (item.Target != null)
                    item.TargetDdl = generator.Generate(new[] { item.Target }, GenerateContentType.Create);
                if (item.Target == null)
                    item.Status = ComparisonStatus.OnlyInSource;
                else if (item.Source == null)
                    item.Status = ComparisonStatus.OnlyInTarget;
                else
                    item.Status = string.Equals(Normalize(item.SourceDdl), Normalize(item.TargetDdl), ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)
                        ? ComparisonStatus.Equal : ComparisonStatus.Different;
                ProgressInfo.ObjectsProcessed++;
                OnProgress(item);
            }
        }

        private static string Normalize(string ddl) => Regex.Replace(ddl ?? string.Empty, @"\s+", " ").Trim();

        /// <summary>The script that turns the target object into the source one: drop and create again.</summary>
        public string GetDropScript(SchemaComparisonObject item)
        {
            return item.Target == null ? string.Empty : Container.Resolve<ISqlScriptGenerator>().Generate(new[] { item.Target }, GenerateContentType.Drop);
        }

        public IEnumerable<string> ObjectLines
        {
            get
            {
                foreach (SchemaComparisonObject item in Result.Objects)
                {
                    string status = item.Status == ComparisonStatus.Equal ? CompareSR.StatusIdentical
                        : item.Status == ComparisonStatus.OnlyInSource ? CompareSR.StatusOnlyInSource
                        : item.Status == ComparisonStatus.OnlyInTarget ? CompareSR.StatusOnlyInTarget : CompareSR.StatusDifferent;
                    yield return string.Format(CultureInfo.CurrentCulture, CompareSR.CmdLineObjectResult, item.ObjectType + " " + item.Name, status);
                }
            }
        }

        public string Summary
        {
            get
            {
                List<SchemaComparisonObject> items = Result.Objects.ToList();
                return string.Format(CultureInfo.CurrentCulture, CompareSR.CmdLineDifferent, items.Count(o => o.Status == ComparisonStatus.Different),
                    items.Count(o => o.Status == ComparisonStatus.OnlyInSource), items.Count(o => o.Status == ComparisonStatus.OnlyInTarget));
            }
        }
    }
}
