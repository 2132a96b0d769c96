using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Devart.DbForge.DbObjectModels.Controllers;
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

        /// <summary>
        /// Whether the different item is altered in place: a table (it keeps its rows), a sequence (its value stays), or
        /// a function whose parameters and result stay (replaced).
        /// </summary>
        internal static bool IsAltered(SchemaComparisonObject item) => item.Status == ComparisonStatus.Different
            && (item.ObjectType == "Table" || item.ObjectType == "Sequence" || item.ObjectType == "Function" && FunctionHead.Match(item.SourceDdl).Value == FunctionHead.Match(item.TargetDdl).Value);

        /// <summary>
        /// The first step of turning the target object into the source one: the drop part of a table's in-place alter,
        /// nothing for another object altered in place, else the target's DROP.
        /// </summary>
        public string GetDropScript(SchemaComparisonObject item)
        {
            if (item.Target == null)
                return string.Empty;
            if (!IsAltered(item))
                return Container.Resolve<ISqlScriptGenerator>().Generate(new[] { item.Target }, GenerateContentType.Drop);
            return item.ObjectType == "Table" ? GetAlterTableScript(item.SourceDdl, item.TargetDdl, true) : string.Empty;
        }

        /// <summary>
        /// The second step: the rest of a table's in-place alter, a sequence's ALTER, else the source's CREATE (a
        /// function's replaces it; an unchanged object, dropped with one it depends on, from its own definition).
        /// </summary>
        public string GetCreateScript(SchemaComparisonObject item) =>
            !IsAltered(item) ? (item.Status == ComparisonStatus.Equal ? item.TargetDdl : item.SourceDdl)
            : item.ObjectType == "Table" ? GetAlterTableScript(item.SourceDdl, item.TargetDdl, false)
            : item.ObjectType == "Sequence" ? GetAlterSequenceScript(item.SourceDdl, item.TargetDdl) : item.SourceDdl;

        private const string Identifier = @"(?:""(?:[^""]|"""")*""|[^\s"".(),;]+)";

        private static readonly Regex TableHead = new Regex(@"^create (?:\w+ )?table (?:if not exists )?(?<name>(?<schema>" + Identifier + @"\.)?" + Identifier + ")", RegexOptions.IgnoreCase);

        private static readonly Regex IndexHead = new Regex(@"^create (?:unique )?index (?:if not exists )?(" + Identifier + ")", RegexOptions.IgnoreCase);

        /// <summary>A line of the column list: name, type, collation, NOT NULL, then the default (or a generated clause).</summary>
        private static readonly Regex ColumnLine = new Regex(@"^(?<name>" + Identifier + @") (?<type>.+?)(?<collate> collate \S+)?(?<notnull> not null)?(?: default (?<default>.+)| generated .+)?$", RegexOptions.IgnoreCase);

        private static readonly Regex SequenceHead = new Regex(@"^create sequence (?:if not exists )?(?<name>(?:" + Identifier + @"\.)?" + Identifier + ")(?<options>[^;]*)", RegexOptions.IgnoreCase);

        /// <summary>A function's script up to its result: CREATE OR REPLACE keeps neither other parameters nor another result.</summary>
        private static readonly Regex FunctionHead = new Regex(@"^.*?\) returns (?:table \(.*?\n\)|[^\r\n]*)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private const string DropColumn = "ALTER TABLE {0}\r\n  DROP COLUMN {1}";

        private const string AlterColumn = "ALTER TABLE {0}\r\n  ALTER COLUMN {1} {2}";

        /// <summary>
        /// A table's CREATE script in parts, in script order: "Column name" and "Constraint name" for the lines of its
        /// column list, "Index name" for its indexes, and each other statement (sequences, comments) under its own text.
        /// </summary>
        private static List<KeyValuePair<string, string>> SplitTableScript(string ddl, out string table, out string schema)
        {
            var parts = new List<KeyValuePair<string, string>>();
            table = schema = null;
            foreach (string statement in Regex.Split((ddl ?? string.Empty).Trim(), @"(?<=;)\r?\n\s*\n"))
            {
                Match head = TableHead.Match(statement), index = IndexHead.Match(statement);
                if (!head.Success)
                {
                    parts.Add(new KeyValuePair<string, string>(index.Success ? "Index " + index.Groups[1].Value : statement, statement));
                    continue;
                }
                table = head.Groups["name"].Value;
                schema = head.Groups["schema"].Value;
                string[] lines = statement.Split('\n');
                foreach (string line in lines.Skip(1).TakeWhile(l => lines[0].TrimEnd().EndsWith("(") && l.StartsWith("  ")))
                {
                    string part = line.Trim().TrimEnd(',');
                    Match constraint = Regex.Match(part, "^constraint (" + Identifier + ")", RegexOptions.IgnoreCase);
                    parts.Add(new KeyValuePair<string, string>(constraint.Success ? "Constraint " + constraint.Groups[1].Value : "Column " + ColumnLine.Match(part).Groups["name"].Value, part));
                }
            }
            return parts;
        }

        /// <summary>
        /// The in-place script that turns the target table into the source one, from the CREATE scripts of both. The
        /// drop part drops the constraints and indexes that the source lacks or has otherwise, then the columns it lacks;
        /// the other part adds the columns the target lacks, alters those that differ (type, NOT NULL, default), adds
        /// the constraints and indexes dropped or missing, and runs the source's other statements that the target lacks.
        /// </summary>
        internal static string GetAlterTableScript(string sourceDdl, string targetDdl, bool dropPart)
        {
            List<KeyValuePair<string, string>> source = SplitTableScript(sourceDdl, out string table, out string schema), target = SplitTableScript(targetDdl, out _, out _);
            var script = new StringBuilder();
            Action<string> add = statement => script.Append(statement.TrimEnd().TrimEnd(';')).AppendLine(";").AppendLine();
            foreach (KeyValuePair<string, string> part in dropPart ? Enumerable.Reverse(target) : source)
            {
                string other = (dropPart ? source : target).FirstOrDefault(p => p.Key == part.Key).Value;
                if (Normalize(other) == Normalize(part.Value))
                    continue;
                string name = part.Key.Substring(part.Key.IndexOf(' ') + 1);
                if (part.Key.StartsWith("Constraint "))
                    add(dropPart ? string.Format(DdlScriptConstants.DropConstraint, table, name) : string.Format(DdlScriptConstants.AlterTableAdd, table, part.Value));
                else if (part.Key.StartsWith("Index "))
                    add(dropPart ? string.Format(DdlScriptConstants.DropIndex, schema + name) : part.Value);
                else if (part.Key.StartsWith("Column ") && other == null)
                    add(dropPart ? string.Format(DropColumn, table, name) : string.Format(DdlScriptConstants.AlterTableAdd, table, part.Value));
                else if (part.Key.StartsWith("Column ") && !dropPart)
                {
                    Match to = ColumnLine.Match(part.Value), from = ColumnLine.Match(other);
                    string type = to.Groups["type"].Value + to.Groups["collate"].Value, fromDefault = from.Groups["default"].Value, toDefault = to.Groups["default"].Value;
                    if (fromDefault != toDefault && fromDefault.Length > 0)
                        add(string.Format(AlterColumn, table, name, "DROP DEFAULT"));
                    if (type != from.Groups["type"].Value + from.Groups["collate"].Value)
                        add(string.Format(AlterColumn, table, name, "TYPE " + type + " USING " + name + "::" + to.Groups["type"].Value));
                    if (to.Groups["notnull"].Success != from.Groups["notnull"].Success)
                        add(string.Format(AlterColumn, table, name, to.Groups["notnull"].Success ? "SET NOT NULL" : "DROP NOT NULL"));
                    if (fromDefault != toDefault && toDefault.Length > 0)
                        add(string.Format(AlterColumn, table, name, "SET DEFAULT " + toDefault));
                }
                else if (!dropPart && !part.Key.StartsWith("Column "))
                    add(part.Value);
            }
            return script.ToString();
        }

        /// <summary>
        /// The ALTER SEQUENCE that gives the target sequence the options of the source one, from the CREATE scripts of
        /// both: each option that differs, set to the source's value, or back to its default where the source's script
        /// leaves it out (START's is the minimum of an ascending sequence, else the maximum). Its current value stays.
        /// </summary>
        internal static string GetAlterSequenceScript(string sourceDdl, string targetDdl)
        {
            Func<string, Match> head = ddl => SequenceHead.Match((ddl ?? string.Empty).Trim());
            Func<Match, Dictionary<string, string>> options = match => Regex.Matches(match.Groups["options"].Value, @"\b(?:(as|increment|minvalue|maxvalue|start|cache) \S+|cycle)\b", RegexOptions.IgnoreCase)
                .Cast<Match>().ToDictionary(m => m.Value.Split(' ')[0].ToLowerInvariant(), m => m.Value);
            Match sourceHead = head(sourceDdl);
            Dictionary<string, string> source = options(sourceHead), target = options(head(targetDdl));
            Func<Dictionary<string, string>, string, string> option = (side, key) => side.TryGetValue(key, out string text) ? text : null;
            bool descending = option(source, "increment")?.Contains("-") == true;
            string bound = option(source, descending ? "maxvalue" : "minvalue");
            var defaults = new Dictionary<string, string>
            {
                ["as"] = "as bigint", ["increment"] = "increment 1", ["minvalue"] = "no minvalue", ["maxvalue"] = "no maxvalue",
                ["start"] = "start " + (bound != null ? bound.Split(' ')[1] : descending ? "-1" : "1"), ["cache"] = "cache 1", ["cycle"] = "no cycle"
            };
            // A bound or start left out is the default of the sequence's direction, so it is set again where the direction changes.
            bool turned = descending != (option(target, "increment")?.Contains("-") == true);
            List<string> changes = defaults.Keys.Where(k => option(source, k) != option(target, k) || turned && (k.EndsWith("value") || k == "start")).Select(k => option(source, k) ?? defaults[k]).ToList();
            return changes.Count == 0 ? string.Empty : "ALTER SEQUENCE " + sourceHead.Groups["name"].Value + " " + string.Join(" ", changes) + ";";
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
