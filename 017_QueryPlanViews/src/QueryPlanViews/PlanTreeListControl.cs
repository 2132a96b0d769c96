/*
 * Turns a PostgreSQL XML execution plan into a tree of PlanNode objects and shows it in a virtual
 * tree list. The public PlanNode constructor parses the whole document in one pass. Top-level text
 * elements become properties of a statement-level node, and each Plan element is read recursively
 * by ReadPlan and ReadChildPlans into child nodes linked back to their parent. Every value is
 * stored as a raw string or string list in one sorted dictionary per node, and GetProperty
 * converts it on demand to the type the caller asks for. PlanTreeListControl adds columns named
 * after property keys, which VirtualTreeGetCellValue looks up to fill each cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.QueryProfiler;
using Devart.Shell;

namespace QueryPlanViews
{
    internal class PlanTreeListControl : ExecutionPlanControl
    {
        public PlanTreeListControl(SqlProfilerControl profilerControl) : base(profilerControl)
        {
        }

        /// <summary>
        /// Each column's Name must equal a property key, because VirtualTreeGetCellValue fetches
        /// the cell value by info.Column.Name. "ObjectInfoColumn" is not a plan property;
        /// GetProperty computes it from the relation, function, index or CTE name.
        /// </summary>
        protected override void InitializeTreeList()
        {
            base.InitializeTreeList();
            this.treeList.Columns.Add(new TreeListColumn
            {
                Name = "Node-Type",
                Caption = PlanNode.ToDisplayLabel("Node-Type"),
                Visible = true
            });
            this.treeList.Columns.Add(new TreeListColumn
            {
                Name = "ObjectInfoColumn",
                Caption = "Relation Name",
                Visible = true
            });
            this.treeList.Columns.Add(new TreeListColumn
            {
                Name = "Startup-Cost",
                Caption = PlanNode.ToDisplayLabel("Startup-Cost"),
                Visible = true
            });
            this.treeList.Columns.Add(new TreeListColumn
            {
                Name = "Total-Cost",
                Caption = PlanNode.ToDisplayLabel("Total-Cost"),
                Visible = true
            });
            this.treeList.Columns.Add(new TreeListColumn
            {
                Name = "Actual-Rows",
                Caption = PlanNode.ToDisplayLabel("Actual-Rows"),
                Visible = true
            });
            this.treeList.Columns.Add(new TreeListColumn
            {
                Name = "Plan-Rows",
                Caption = PlanNode.ToDisplayLabel("Plan-Rows"),
                Visible = true
            });
            this.treeList.Columns.Add(new TreeListColumn
            {
                Name = "Plan-Width",
                Caption = PlanNode.ToDisplayLabel("Plan-Width"),
                Visible = true
            });
            this.treeList.Columns.Add(new TreeListColumn
            {
                Name = "Actual-Startup-Time",
                Caption = PlanNode.ToDisplayLabel("Actual-Startup-Time"),
                Visible = true
            });
            this.treeList.Columns.Add(new TreeListColumn
            {
                Name = "Actual-Total-Time",
                Caption = PlanNode.ToDisplayLabel("Actual-Total-Time"),
                Visible = true
            });
            this.treeList.Columns.Add(new TreeListColumn
            {
                Name = "Actual-Loops",
                Caption = PlanNode.ToDisplayLabel("Actual-Loops"),
                Visible = true
            });
            this.treeList.Columns.Add(new TreeListColumn
            {
                Name = "Parallel-Aware",
                Caption = PlanNode.ToDisplayLabel("Parallel-Aware"),
                Visible = true
            });
        }
    }
    /// <summary>
    /// One node of a parsed plan. The node built from XML holds the statement-level properties, and
    /// its children are the Plan elements. Nodes built by ReadPlan hold operator properties and
    /// point back to the node that read them.
    /// </summary>
    internal class PlanNode : TreeList.IVirtualTreeListData
    {
        /// <summary>
        /// Null until a Plans element or a top-level Plan element is read, so readers must treat
        /// null as "no children".
        /// </summary>
        private List<PlanNode> childPlans;
        private string statementText;
        private PlanNode parent;
        /// <summary>
        /// Keys are XML element names such as "Total-Cost". Values are strings, lists of strings
        /// for list properties, or computed entries cached by GetProperty.
        /// </summary>
        private readonly SortedList<string, object> properties = new SortedList<string, object>();
        private string sourceXml;
        public PlanNode(string xml)
        {
            this.SourceXml = xml;
            // DTDs are prohibited and no resolver is set, so a document with a DTD raises an
            // XmlException, which ParseXml rewraps, and no external entities are fetched.
            this.ParseXml(new XmlTextReader(new StringReader(xml))
            {
                DtdProcessing = DtdProcessing.Prohibit,
                XmlResolver = null
            });
        }

        private PlanNode()
        {
        }

        [Browsable(false)]
        public bool HasStatementText
        {
            get
            {
                return !string.IsNullOrEmpty(this.statementText);
            }
        }

        [Browsable(false)]
        public string StatementText
        {
            get
            {
                return this.statementText;
            }
            set
            {
                this.statementText = value;
                // Setting the statement text also overwrites "Node-Type" with the statement kind,
                // which then drives the node's image and its ToString result.
                this.properties["Node-Type"] = this.GetStatementType(this.statementText);
            }
        }

        [Browsable(false)]
        public IEnumerable<KeyValuePair<string, object>> PropertyPairs
        {
            get
            {
                return this.properties;
            }
        }

        /// <summary>
        /// Share of the whole plan's cost spent in this node alone: its total cost minus its
        /// children's total costs, divided by the root's total cost and rounded to 2 decimals. For
        /// example, a node costing 50 with children summing 30, under a root costing 200, gives (50
        /// - 30) * 100 / 200 = 10. A node without a parent returns 0.
        /// </summary>
        public double PercentCost
        {
            get
            {
                if (this.parent == null)
                {
                    return 0d;
                }
                // Climbs to the topmost ancestor, so the percentage is always relative to the
                // whole plan and not to the direct parent.
                PlanNode root = this.parent;
                while (root.parent != null)
                {
                    root = root.parent;
                }
                return Math.Round((this.TotalCost() - this.SumOfChildren("Total-Cost")) * 100.0 / root.TotalCost(), 2);
            }
        }

        [Browsable(false)]
        public string SourceXml
        {
            get
            {
                return sourceXml;
            }
            private set
            {
                sourceXml = value;
            }
        }

        public IList<PlanNode> GetChildPlans()
        {
            return this.childPlans;
        }

        /// <summary>
        /// Maps the node type to a fixed index in the shared image list. Types with no case,
        /// including an empty or missing type, fall back to the default index.
        /// </summary>
        public int GetImageIndex()
        {
            switch (this.NodeType())
            {
                case "Result":
                    return 4564;
                case "ProjectSet":
                    return 4545;
                case "ModifyTable":
                    return 4555;
                case "Append":
                    return 4552;
                case "Merge Append":
                    return 4556;
                case "Recursive Union":
                    return 4513;
                case "BitmapAnd":
                case "BitmapOr":
                    return 4502;
                case "Nested Loop":
                    return 4529;
                case "Merge Join":
                    return 4528;
                case "Hash Join":
                    return 4518;
                case "Seq Scan":
                case "Sample Scan":
                    return 4553;
                case "Gather":
                case "Gather Merge":
                    return 4531;
                case "Index Scan":
                case "Index Only Scan":
                case "Bitmap Index Scan":
                    return 4521;
                case "Bitmap Heap Scan":
                    return 4502;
                case "Tid Scan":
                    return 4553;
                case "Subquery Scan":
                    return 4539;
                case "Function Scan":
                    return 4565;
                case "Table Function Scan":
                    return 4550;
                case "Values Scan":
                    return 4514;
                case "CTE Scan":
                    return 4539;
                case "Named Tuplestore Scan":
                case "WorkTable Scan":
                    return 4553;
                case "Foreign Scan":
                    return 4539;
                case "Foreign Insert":
                    return 4537;
                case "Foreign Update":
                    return 4540;
                case "Foreign Delete":
                    return 4534;
                case "Custom Scan":
                    return 4553;
                case "Materialize":
                    return 4576;
                case "Sort":
                    return 4546;
                case "Group":
                    return 4543;
                case "Aggregate":
                case "WindowAgg":
                    return 4548;
                case "Unique":
                    return 4516;
                case "SetOp":
                    return 4566;
                case "LockRows":
                    return 4500;
                case "Limit":
                    return 4557;
                case "Hash":
                    return 4518;
                case "CREATE MATERIALIZED VIEW":
                    return 4583;
                case "CREATE TABLE":
                    return 4582;
                case "DECLARE":
                    return 4517;
                case "DELETE":
                    return 4581;
                case "EXECUTE":
                    return 4584;
                case "INSERT":
                    return 4579;
                case "VALUES":
                case "SELECT":
                    return 4563;
                case "UPDATE":
                    return 4580;
                default:
                    return 4500;
            }
        }

        /// <summary>
        /// List values, such as "Output" or "Sort-Key", are joined with ", ". A missing property
        /// leaves CellData unset.
        /// </summary>
        public void VirtualTreeGetCellValue(VirtualTreeGetCellValueInfo info)
        {
            object obj = this.GetProperty<object>(info.Column.Name);
            if (obj is List<string> list)
            {
                info.CellData = string.Join(", ", list);
                return;
            }
            if (obj != null)
            {
                info.CellData = obj.ToString();
            }
        }

        public void VirtualTreeGetChildNodes(VirtualTreeGetChildNodesInfo info)
        {
            // An empty child list is reported as null, so the tree shows the node as a leaf
            // without an expand button.
            info.Children = ((this.childPlans != null && this.childPlans.Count > 0) ? this.childPlans : null);
        }

        /// <summary>
        /// Left empty: the tree is read-only and edits are discarded.
        /// </summary>
        public void VirtualTreeSetCellValue(VirtualTreeSetCellValueInfo info)
        {
        }
        public bool ParallelAware()
        {
            return this.GetProperty<bool>("Parallel-Aware");
        }

        public string NodeType()
        {
            return this.GetProperty<string>("Node-Type");
        }

        public ulong ActualRows()
        {
            return this.GetProperty<ulong>("Actual-Rows");
        }

        public int PlanWidth()
        {
            return this.GetProperty<int>("Plan-Width");
        }

        /// <summary>
        /// A statement-level node, recognised by having statement text, has no cost of its own, so
        /// it reports the sum of its direct children's raw values. Any other node reads its own
        /// property. TotalCost and ActualTotalTime follow the same rule.
        /// </summary>
        public double StartupCost()
        {
            if (!this.HasStatementText)
            {
                return this.GetProperty<double>("Startup-Cost");
            }
            return this.SumOfChildren("Startup-Cost");
        }

        public double TotalCost()
        {
            if (!this.HasStatementText)
            {
                return this.GetProperty<double>("Total-Cost");
            }
            return this.SumOfChildren("Total-Cost");
        }

        public double ActualTotalTime()
        {
            if (!this.HasStatementText)
            {
                return this.GetProperty<double>("Actual-Total-Time");
            }
            return this.SumOfChildren("Actual-Total-Time");
        }

        /// <summary>
        /// Converts stored strings only when T is int, double, ulong or bool; unparsable text gives
        /// 0 or false rather than an exception. Lists become a comma-joined string only when T is
        /// string. Any other value is cast directly, so T must match the stored type. A missing key
        /// returns default(T), except "ObjectInfoColumn", which is computed and cached.
        /// </summary>
        public T GetProperty<T>(string name)
        {
            if (this.properties.TryGetValue(name, out object obj))
            {
                if (obj is IList<string> list)
                {
                    if (typeof(T) == typeof(string))
                    {
                        obj = string.Join(", ", list);
                    }
                }
                else if (obj is string text)
                {
                    if (typeof(T) == typeof(int))
                    {
                        obj = (int.TryParse(text, out int num) ? num : 0);
                    }
                    else if (typeof(T) == typeof(double))
                    {
                        // Tries the current culture first and then the invariant culture, so a
                        // value such as "12.5" that the current culture rejects is still read as
                        // 12.5.
                        obj = ((double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out double num2) || double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out num2)) ? num2 : 0.0);
                    }
                    else if (typeof(T) == typeof(ulong))
                    {
                        obj = (ulong.TryParse(text, out ulong num3) ? num3 : 0UL);
                    }
                    else if (typeof(T) == typeof(bool))
                    {
                        obj = (bool.TryParse(text, out bool num4) ? num4 : false);
                    }
                }
            }
            else if (name == "ObjectInfoColumn")
            {
                obj = this.GetObjectInfo();
                if (obj != null)
                {
                    // Cached only when non-null, so a node without object info recomputes it on
                    // every call. Add cannot collide, because this branch runs only when the key
                    // is absent.
                    this.properties.Add("ObjectInfoColumn", obj);
                }
            }
            if (obj != null)
            {
                return (T)obj;
            }
            return default(T);
        }

        /// <summary>
        /// Elements with these names contain child elements, one per item, and are read by
        /// ReadListProperty into a list of strings instead of a single value.
        /// </summary>
        public static bool IsListProperty(string name)
        {
            string j = name;
            return j == "Output" || j == "Hash-Key" || j == "Group-Key" || j == "Sampling-Parameters" || j == "Conflict-Arbiter-Indexes" || j == "Sort-Key";
        }

        /// <summary>
        /// Turns a property key into a caption, for example "Actual-Loops" becomes "Actual Loops".
        /// </summary>
        public static string ToDisplayLabel(string name)
        {
            return name.Replace('-', ' ');
        }

        public override string ToString()
        {
            return this.NodeType();
        }

        /// <summary>
        /// Index scans show the index name. Other nodes show the qualified relation, function or
        /// table-function name, or else the CTE name, followed by the alias when both are present
        /// and differ. For example, Relation-Name "orders" with Alias "o" gives "orders o", while
        /// Alias "orders" gives just "orders". If only one of the two exists, that one is returned.
        /// </summary>
        private string GetObjectInfo()
        {
            string i = this.NodeType();
            if (i == "Index Scan" || i == "Index Only Scan" || i == "Bitmap Index Scan")
            {
                return this.GetProperty<string>("Index-Name");
            }
            string text = this.GetQualifiedObjectName() ?? this.GetProperty<string>("CTE-Name");
            string text2 = this.GetProperty<string>("Alias");
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(text2) || !(text != text2))
            {
                return text ?? text2;
            }
            return text + " " + text2;
        }

        private string GetQualifiedObjectName()
        {
            // Uses the first of the three name properties that is present. When a schema is given,
            // the PostgreSQL provider's name converter joins the schema and name, quoting
            // identifiers where it decides they need it.
            string text = this.GetProperty<string>("Relation-Name") ?? this.GetProperty<string>("Function-Name") ?? this.GetProperty<string>("Table-Function-Name");
            if (text == null)
            {
                return null;
            }
            string schemaName = this.GetProperty<string>("Schema");
            return string.IsNullOrEmpty(schemaName) ? text : ServiceManager.GetContainer(Constants.PgSqlProviderId).Resolve<ISchemaObjectNameConverter>(Array.Empty<object>()).Build(SchemaObjectNameFormat.QuoteIdentifierIfNeeded, new string[] { schemaName, text });
        }

        /// <summary>
        /// Reads each direct child's raw property, not the child's computed cost, and returns 0
        /// when there are no children.
        /// </summary>
        private double SumOfChildren(string name)
        {
            double num = 0.0;
            if (this.childPlans != null)
            {
                foreach (PlanNode child in this.childPlans)
                {
                    num += child.GetProperty<double>(name);
                }
            }
            return num;
        }

        /// <summary>
        /// Classifies a statement by its first token, compared in upper case. "CREATE MATERIALIZED
        /// ..." gives "CREATE MATERIALIZED VIEW", and any other CREATE gives "CREATE TABLE".
        /// DECLARE, DELETE, EXECUTE, INSERT and UPDATE are returned as is. Every other first token
        /// gives "SELECT", and a statement with no tokens gives an empty string. The results match
        /// cases in GetImageIndex.
        /// </summary>
        private string GetStatementType(string statement)
        {
            ISqlTokenSource tokens = ServiceManager.GetContainer(Constants.PgSqlProviderId).Resolve<ITokenSourceProvider>(Array.Empty<object>()).GetTokens(statement, true);
            if (!tokens.NextToken())
            {
                return string.Empty;
            }
            string text = tokens.CurrentToken.Text.ToUpper();
            if (text == "CREATE")
            {
                if (tokens.NextToken() && tokens.CurrentToken.Text.ToUpper() == "MATERIALIZED")
                {
                    return "CREATE MATERIALIZED VIEW";
                }
                return "CREATE TABLE";
            }
            else
            {
                if (text == "DECLARE" || text == "DELETE" || text == "EXECUTE" || text == "INSERT" || text == "UPDATE")
                {
                    return text;
                }
                return "SELECT";
            }
        }

        /// <summary>
        /// Walks the document once. An element name is remembered until its text arrives and is
        /// then stored as a property of this node. Any other node, including whitespace or an end
        /// tag, clears the remembered name, so text is attached only to the element that directly
        /// encloses it.
        /// </summary>
        private void ParseXml(XmlReader reader)
        {
            PlanNode element = null;
            try
            {
                string text = null;
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.Name == "Plan")
                        {
                            // ReadPlan consumes the reader up to this Plan's end tag. If several
                            // top-level Plan elements occur, only the last one read is kept.
                            element = this.ReadPlan(reader);
                        }
                        else
                        {
                            text = reader.Name;
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.Text && !string.IsNullOrEmpty(text))
                    {
                        this.properties[text] = reader.Value;
                    }
                    else
                    {
                        text = null;
                    }
                }
            }
            catch (XmlException ex)
            {
                // Malformed XML is reported as a MessageException whose text starts with the
                // localized bad-XML message.
                throw new MessageException(Devart.DbForge.PostgreSql.PgSqlSR.QueryProfiler_BadXml + ex.Message);
            }
            if (element != null)
            {
                this.childPlans = new List<PlanNode>(1)
                {
                    element
                };
            }
        }

        /// <summary>
        /// Expects the reader on the list element's start tag. It collects the text of each child
        /// element until the matching end tag and stores the list under the list element's name,
        /// replacing any earlier value.
        /// </summary>
        private void ReadListProperty(XmlReader reader, string propertyName)
        {
            List<string> list = new List<string>();
            string text = null;
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    text = reader.Name;
                }
                else if (reader.NodeType == XmlNodeType.Text && !string.IsNullOrEmpty(text))
                {
                    list.Add(reader.Value);
                }
                else
                {
                    if (reader.NodeType == XmlNodeType.EndElement && reader.Name == propertyName)
                    {
                        break;
                    }
                    text = null;
                }
            }
            this.properties[propertyName] = list;
        }

        /// <summary>
        /// Creates the child node with this node as its parent and fills it until the end tag of
        /// its own Plan. Nested Plan elements are consumed by ReadChildPlans, so the first Plan end
        /// tag seen here always closes this plan.
        /// </summary>
        private PlanNode ReadPlan(XmlReader reader)
        {
            PlanNode y = new PlanNode
            {
                parent = this
            };
            string text = null;
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name == "Plans")
                    {
                        y.ReadChildPlans(reader);
                    }
                    else if (PlanNode.IsListProperty(reader.Name))
                    {
                        y.ReadListProperty(reader, reader.Name);
                    }
                    else
                    {
                        text = reader.Name;
                    }
                }
                else if (reader.NodeType == XmlNodeType.Text && !string.IsNullOrEmpty(text))
                {
                    y.properties[text] = reader.Value;
                }
                else
                {
                    if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Plan")
                    {
                        break;
                    }
                    text = null;
                }
            }
            return y;
        }

        /// <summary>
        /// Replaces any earlier child list and reads each Plan element inside Plans as a child of
        /// this node, stopping at the Plans end tag.
        /// </summary>
        private void ReadChildPlans(XmlReader reader)
        {
            this.childPlans = new List<PlanNode>();
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Plan")
                {
                    this.childPlans.Add(this.ReadPlan(reader));
                }
                else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Plans")
                {
                    break;
                }
            }
        }
    }
}
