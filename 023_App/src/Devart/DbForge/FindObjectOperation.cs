/*
 * Describes objects found by a database object search and runs the search itself. DbObjectInfo
 * holds the name parts of one object and builds its quoted full name. FindObjectOperation runs a
 * search delegate in the background on a locked connection, counting hits and updating the status
 * text. FindObjectResult wraps one hit and resolves it back into a live database object on demand,
 * so the hit can be scripted, dropped, shown in the explorer or opened in an editor. Scripts made
 * for a hit go into an optional text cache keyed by object id, so a later request reuses them.
 */
using Devart.DbForge.SqlSearch;
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System.Text.RegularExpressions;
using System.Collections;
using System.Globalization;
using Devart.Shell.Common.AsyncOperation;
using Devart.DbForge.Data;
using Devart.DbForge.Compare;
using Devart.DbForge.DbObjects;
using Devart.DbForge.DbObjectModels;
using Devart.Shell.Common;
using Devart.Shell.Common.Utils;
using Devart.Shell;

namespace Devart.DbForge
{
    public class DbObjectInfo
    {
        private string Name_;
        private string Schema_;
        private string Database_;
        private string DbType_;
        private string FullName_;
        private string OwnerObjectName_;
        private string OwnerObjectType_;

        /// <summary>
        /// Stores the raw parts as given and builds FullName from copies quoted by the converter
        /// with the DoubleQuote option. The converter is called for every object, so callers must
        /// supply one.
        /// </summary>
        public DbObjectInfo(string database, string schema, string name, string dbType, string ownerObjectName = null, string ownerObjectType = null, ISchemaObjectNameConverter nameConverter = null)
        {
            Database_ = database;
            Schema_ = schema;
            Name_ = name;
            DbType_ = dbType;
            OwnerObjectName_ = ownerObjectName;
            OwnerObjectType_ = ownerObjectType;

            string name_ = nameConverter.Validate(name, ValidateOptions.DoubleQuote);
            string database_ = nameConverter.Validate(database, ValidateOptions.DoubleQuote);
            // The schema is optional. With a schema, the prefix is the database plus the schema;
            // without one, the prefix is the database alone.
            if (!String.IsNullOrEmpty(schema))
            {
                string schema_ = nameConverter.Validate(schema, ValidateOptions.DoubleQuote);
                FullName_ = nameConverter.Build(database_, schema_);
            }
            else
            {
                FullName_ = database_;
            }
            // An owner object goes between the prefix and the name. For database D, schema S,
            // owner T and name X the result is Build(Build(D, S), T, X). With no owner it is
            // Build(Build(D, S), X).
            if (!String.IsNullOrEmpty(ownerObjectName))
            {
                string ownerObjectName_ = nameConverter.Validate(ownerObjectName, ValidateOptions.DoubleQuote);
                FullName_ = nameConverter.Build(FullName_, ownerObjectName_, name_);
            }
            else
            {
                FullName_ = nameConverter.Build(FullName_, name_);
            }
        }

        public string Name
        {
            get
            {
                return Name_;
            }
        }

        public string Schema
        {
            get
            {
                return Schema_;
            }
        }

        public string Database
        {
            get
            {
                return Database_;
            }
        }

        public string DbType
        {
            get
            {
                return DbType_;
            }
        }

        public string OwnerObjectName
        {
            get
            {
                return OwnerObjectName_;
            }
        }

        public string OwnerObjectType
        {
            get
            {
                return OwnerObjectType_;
            }
        }

        public string FullName
        {
            get
            {
                return FullName_;
            }
        }
    }

    /// <summary>
    /// Holds no search logic of its own. DoWork only brackets the delegate with opening and locking
    /// the connection, and StatusBarText keeps the running hit count and status line.
    /// </summary>
    public class FindObjectOperation : AsyncUIOperation
    {
        readonly FindObjectsDelegate findObject_;
        /// <summary>
        /// Only StatusBarText changes this, and nothing here resets it, so it keeps growing for the
        /// lifetime of the operation.
        /// </summary>
        int matchCount_;
        private ObjectSearchMode searchMode_;
        IDataConnectionSupport connectionSupport_;
        string database_;
        IDbCommandExtension command_;

        public FindObjectOperation(FindObjectsDelegate findObject, ObjectSearchMode searchMode)
        {
            name = "FindObject";
            SearchMode = searchMode;
            findObject_ = findObject;
        }

        public IDbCommandExtension Command
        {
            get
            {
                return command_;
            }

            set
            {
                command_ = value;
            }
        }

        public int MatchCount
        {
            get
            {
                return matchCount_;
            }
            private set
            {
                matchCount_ = value;
            }
        }

        public IDataConnectionSupport ConnectionSupport
        {
            get
            {
                return connectionSupport_;
            }

            // A new command is created only when the support object changes, so assigning the same
            // one keeps the current Command. This must be set before the operation runs, because
            // DoWork opens and locks its connection through it.
            set
            {
                if (connectionSupport_ != value)
                {
                    connectionSupport_ = value;
                    Command = connectionSupport_.CreateCommand(String.Empty);
                }
            }
        }

        public string Database
        {
            get
            {
                return database_;
            }

            set
            {
                database_ = value;
            }
        }

        public ObjectSearchMode SearchMode
        {
            get
            {
                return searchMode_;
            }

            set
            {
                searchMode_ = value;
            }
        }

        /// <summary>
        /// Called once per checked object. A hit raises the count, but the status text is refreshed
        /// on every call. In data mode the text also names the schema and object being scanned, for
        /// example "...: dbo.Orders".
        /// </summary>
        public void StatusBarText(string schema, string name, bool isFound)
        {     
            if (isFound)
                MatchCount++;
            
            if (SearchMode == ObjectSearchMode.ByName)
                StatusText = String.Format(SR.FindObjectForm_SearchStatusName, MatchCount);
            else if (SearchMode == ObjectSearchMode.BySource)
                StatusText = String.Format(SR.FindObjectForm_SearchStatusSource, MatchCount);
            else if (SearchMode == ObjectSearchMode.ByData)
                StatusText = String.Format(SR.FindObjectForm_SearchStatusData, MatchCount) + ": " + schema + "." + name;
        }
       
        /// <summary>
        /// The lock is released in finally even if the delegate throws. Command.Connection is then
        /// cleared, so a later DoCancel finds no connection to cancel.
        /// </summary>
        protected override void DoWork()
        {
            connectionSupport_.OpenFromAsyncOperation(this);
            Command.Connection = connectionSupport_.LockIDbConnection(Database);
            try
            {
                findObject_();
            }
            finally
            {
                connectionSupport_.UnlockIDbConnection(Command.Connection, false, false);
                Command.Connection = null;
            }
        }

        /// <summary>
        /// The running command is cancelled only while it has an open connection, which is between
        /// the lock and the unlock in DoWork. The base cancel runs in every case.
        /// </summary>
        protected override void DoCancel()
        {
            if (Command != null && Command.Connection != null && Command.Connection.State == ConnectionState.Open)
                Command.Cancel();

            base.DoCancel();
        }
    }

    /// <summary>
    /// Three constructors cover three kinds of hit: a match count with SQL filter patterns, a block
    /// of matched text, or a list of matching DDL lines. The text cache may be null, and every use
    /// of it checks for that.
    /// </summary>
    public class FindObjectResult: IFindObjectResult
    {
        /// <summary>
        /// Only this constructor keeps sqlPatterns, which data-mode Edit joins into a WHERE clause.
        /// Because matchData stays null, MatchData falls back to the cache.
        /// </summary>
        public FindObjectResult(IDataConnectionSupport connectionSupport, DbObjectInfo info, int matchesCount, Dictionary<string, string> sqlPatterns, ITextCache cache)
        {
            _connectionSupport = connectionSupport;
            _info = info;
            MatchesCount = matchesCount;
            DDLMatches = new List<Tuple<int, string>>();
            _sqlPatterns = sqlPatterns;
            ImageIndex = DbForgeUtils.GetImageByType(info.DbType);
            _resultCache = cache;
        }

        /// <summary>
        /// MatchData returns this text unless it is null or empty. The SQL patterns stay null, so a
        /// data-mode Edit from this result runs with no WHERE clause.
        /// </summary>
        public FindObjectResult(IDataConnectionSupport connectionSupport, DbObjectInfo info, string matchData, ITextCache cache)
        {
            _connectionSupport = connectionSupport;
			_info = info;
            MatchesCount = 0;
            _matchData = matchData;
            DDLMatches = new List<Tuple<int, string>>();
            ImageIndex = DbForgeUtils.GetImageByType(info.DbType);
            _resultCache = cache;
        }

        /// <summary>
        /// Each tuple pairs a line value with that line's text. In source mode, Edit searches each
        /// text again to place markers.
        /// </summary>
        public FindObjectResult(IDataConnectionSupport connectionSupport, DbObjectInfo info, IEnumerable<Tuple<int, string>> ddlMatches, ITextCache cache)
        {
            _connectionSupport = connectionSupport;
            _info = info;
            MatchesCount = 0;
            _matchData = string.Empty;
            DDLMatches = ddlMatches;
            ImageIndex = DbForgeUtils.GetImageByType(info.DbType);
            _resultCache = cache;
        }

        private IDataConnectionSupport _connectionSupport;
        private string _matchData;
        IDictionary<string, string> _sqlPatterns;
        private DbObjectInfo _info;
        private ITextCache _resultCache;

        public string Name
        {
            get
            {
                return _info.Name;
            }
        }

        public string Schema
        {
            get
            {
                return _info.Schema;
            }
        }

        /// <summary>
        /// Reports the database name. The owning object is given by OwnerObject.
        /// </summary>
        public string Owner
        {
            get
            {
                return _info.Database;
            }
        }

        public string OwnerObject
        {
            get
            {
                return _info.OwnerObjectName;
            }
        }

        public string OwnerObjectType
        {
            get
            {
                return _info.OwnerObjectType;
            }
        }

        public string ObjectType
        {
            get
            {
                return _info.DbType;
            }
        }

        public string FullName
        {
            get
            {
                return _info.FullName;
            }
        }

        public int MatchesCount { get; private set; }

        /// <summary>
        /// The row index that data-mode Edit uses both to find the start of the page and to move to
        /// the row.
        /// </summary>
        public int Position { get; set; }

        /// <summary>
        /// Stored match text comes first. Without it, the cached script for the resolved object is
        /// used, and the result is empty when there is no cache or the object no longer resolves.
        /// </summary>
        public string MatchData
        {
            get
            {
                if (!string.IsNullOrEmpty(_matchData))
                {
                    return _matchData;
                }

                if (_resultCache == null)
                {
                    return string.Empty;
                }

                IDbObject dbObject = this.GetDbObject();
                if (dbObject == null)
                {
                    return string.Empty;
                }

                return _resultCache.GetObjectText(dbObject.GetObjectId());
            }
        }

        public IEnumerable<Tuple<int, string>> DDLMatches { get; }

        public int ImageIndex { get; }

        /// <summary>
        /// Returns an empty string when the object no longer resolves or the connection cannot be
        /// opened.
        /// </summary>
        public string GenerateDDL()
        {
            IDbObject dbObject = this.GetDbObject();
            if (dbObject == null)
            {
                return string.Empty;
            }

            // A part of a table is scripted as its whole table, so both the text and the cache key
            // are the table's.
            if (dbObject.OwnerObject != null && dbObject.OwnerObject is IDbTable)
            {
                dbObject = dbObject.OwnerObject;
            }

            // The cache is tried before the connection is touched, so a cached script is returned
            // without opening it.
            if (_resultCache != null)
            {
                string firstSourceCode = _resultCache.GetObjectText(dbObject.GetObjectId());
                if (!string.IsNullOrEmpty(firstSourceCode))
                {
                    return firstSourceCode;
                }
            }

            if (!EnsureConnectionOpen())
                return String.Empty;

            IIocContainer container = ServiceManager.GetContainer(dbObject.ConnectionSupport.Provider);
            container.Resolve<IDbObjectDescriber>().DescribeSingleObject(dbObject);

            IComparisonService comparison = container.Resolve<IComparisonService>();

            ISchemaComparisonOptions options = comparison.Container.Resolve<ISchemaComparisonOptions>();
            container.Resolve<IDbObjectScriptGenerationHelper>().TuneSynchronizationOptions(options);

            // Each option is set only when the provider supports it: subschema name prefixes on,
            // comments excluded, and constraint system names not ignored.
            if (options.IsOptionSupported("UseSubSchemaNamePrefix"))
                options.SetValue("UseSubSchemaNamePrefix", true);

            if (options.IsOptionSupported("ExcludeComments"))
                options.SetValue("ExcludeComments", true);

            if (options.IsOptionSupported("IgnoreConstraintSystemNames"))
                options.SetValue("IgnoreConstraintSystemNames", false);

            string source;
            try
            {
                // If the comparison service cannot script the object, the object's own DDL text is
                // used instead. Any other exception propagates to the caller.
                source = comparison.GetAlterScript(dbObject, null, options, true, false, true);
            }

            catch (NotSupportedException)
            {
                source = dbObject.GetDdlText();
            }

            // The script is stored under the id of the object that was scripted, which is the
            // table's when the hit was part of a table.
            if (_resultCache != null)
            {
                _resultCache.AddObject(dbObject.GetObjectId(), source);
            }

            return source;
        }

        public bool IsInvalidObject { get; set; }

        /// <summary>
        /// Returns false when the object no longer resolves; otherwise it returns the hierarchy's
        /// delete result.
        /// </summary>
        public bool Drop()
        {
            DbObjects.DbObject dbObject = GetDbObject();
            if (dbObject == null)
                return false;

            return dbObject.ConnectionSupport.Hierarchy.DeleteObject(dbObject, true);
        }

        /// <summary>
        /// Takes one of two routes. Providers that register both INavigable and
        /// IDbObjectPathBuilder navigate by a path built from the object's model. Other providers
        /// expand the object's path in the connection's hierarchy tree.
        /// </summary>
        public void Navigate()
        {
            if (!EnsureConnectionOpen())
                return;

            DbObjects.DbObject dbObject = GetDbObject();
            if (dbObject == null)
            {
                ServiceManager.Messages.ShowWarning(null, String.Format(CultureInfo.CurrentCulture, DbErrorsRes.ObjectNotExists, FullName));
                return;
            }

            INode node = null;
            // The wait indicator started here is stopped in finally, including after the early
            // return that follows a navigation warning.
            ServiceManager.Wait.Start();
            try
            {
                IIocContainer container = ServiceManager.GetContainer(dbObject.ConnectionSupport.Provider);
                if (container.IsRegistered<INavigable>() && container.IsRegistered<IDbObjectPathBuilder>())
                {
                    IDbObjectModel dbObjectModel = container.Resolve<IDbObjectTransformer>().ToModelFromDbObject(container, dbObject);
                    dbObjectModel.Name = dbObject.Name;
                    // GetParentReference supplies the chain of owner, schema and database above
                    // the object, and BuildPath receives that chain together with the model.
                    dbObjectModel.Parent = GetParentReference(container, dbObjectModel, dbObject);

                    NavigationPath path = container.Resolve<IDbObjectPathBuilder>().BuildPath(dbObject.ConnectionSupport, dbObjectModel);
                    // A null path skips navigation without any message.
                    if (path != null)
                    {
                        NavigationResult result = container.Resolve<INavigable>().Navigate(path, null);
                        if (result.Status == NavigationStatus.Warning && !string.IsNullOrEmpty(result.Message))
                        {
                            ServiceManager.Messages.ShowWarning(null, result.Message);
                            return;
                        }
                    }
                }
                else
                {
                    if (!PopupProviderUtils.CanNavigateToObject(dbObject))
                    {
                        ServiceManager.Messages.ShowWarning(null, String.Format(
                             CultureInfo.CurrentCulture, SR.FindObjectForm_CannotFindObject, FullName));
                        return;
                    }

                    IHierarchy hierarchy = dbObject.ConnectionSupport.Hierarchy;
                    if (hierarchy != null)
                    {
                        // If the first expand finds no node, the object is described and the
                        // expand is tried once more. A second miss shows the not-exists warning.
                        node = hierarchy.ExpandPath(dbObject.GetPath(), false, true, true);
                        if (node == null)
                        {
                            dbObject.Describe(true);
                            node = hierarchy.ExpandPath(dbObject.GetPath(), false, true, true);
                        }

                        if (node != null)
                        {
                            // Selects the node in its hierarchy window and brings the explorer
                            // tool window to the front.
                            node.ParentHierarchy.HierarchyWindow.SelectNode(node, true);
                            ServiceManager.Windows.FindToolWindow(ToolWindows.Explorer).Show();
                        }
                        else
                            ServiceManager.Messages.ShowWarning(null, String.Format(CultureInfo.CurrentCulture, DbErrorsRes.ObjectNotExists, FullName));
                    }
                }
            }
            finally
            {
                ServiceManager.Wait.Stop();
            }
        }

        /// <summary>
        /// When the object editors feature is unavailable, summary objects open in the summary
        /// window and any other object falls back to Navigate. When the feature is available, the
        /// request goes to Edit with the given mode.
        /// </summary>
        public void NavigateToSource(ObjectSearchMode searchMode)
        {
            if (!ServiceManager.Features.IsAvailable("DbObjectEditors"))
            {
                var dbObj = this.GetDbObject();
                // A null object is not an ISummaryObject either, so it also goes to Navigate.
                if (!(dbObj is ISummaryObject summaryObject))
                {
                    this.Navigate();
                    return;
                }

                if (!PopupProviderUtils.CanNavigateToObject(dbObj))
                {
                    ServiceManager.Messages.ShowWarning(ServiceManager.MainWindow, String.Format(DbErrorsRes.CannotNavigateToDbObject, dbObj.FullName));
                    return;
                }

                ((ISummaryWindowControl)ServiceManager.Windows.FindToolWindow(Devart.DbForge.ToolWindows.Summary).HostedControl).ShowSummaryObject
                                            (summaryObject, SummaryTypes.SummaryView);
            }
            else
            {
                Edit(searchMode);
            }
        }


        /// <summary>
        /// Works in three modes. Data mode opens a filtered data document at the hit row. Source
        /// mode opens the code editor and marks every match. Any other mode opens the object's
        /// editor, or its owner's editor when it has an owner.
        /// </summary>
        public void Edit(ObjectSearchMode searchMode)
        {
            if (!EnsureConnectionOpen())
                return;

            IDbObject dbObject = GetDbObject();
            if (dbObject == null)
            {
                ServiceManager.Messages.ShowWarning(null, String.Format(DbErrorsRes.ObjectNotExists, FullName));
                return;
            }

            if (searchMode == ObjectSearchMode.ByData)
            {
                // OnFetchFinished rebuilds this same name to find the document, so the two must
                // stay in step.
                string documentName = Devart.Shell.Common.Utils.FileUtils.ValidateDocumentName(dbObject.FullName + "(found data)");

                // Integer division rounds the position down to the start of its page. With
                // Position 250 and a page length of 100, 250 / 100 = 2 and 2 * 100 = 200, so
                // fetching starts at row 200.
                int startFrom = (Position / Convert.ToInt32(ServiceManager.Options.GetValue("DataEditor", "PageLength"))) * Convert.ToInt32(ServiceManager.Options.GetValue("DataEditor", "PageLength"));
                // The query selects every column of the object, filtered by the found patterns
                // joined with OR.
                ISqlDocument document = DocumentUtils.RetrieveData(dbObject, null, documentName, string.Format("SELECT * FROM {0}", dbObject.FullName) + " " +
                                                        GenerateWhereClauseFromFound(_sqlPatterns), startFrom, false, ref documentName, false, true);
                if (document != null)
                {
                    // A document can come back without a window, so one is created before its Data
                    // view is looked up.
                    if (document.Window == null)
                        ServiceManager.Windows.CreateDocumentWindow(document);

                    IDataView data = document.Window.Views.Find("Data").Control as IDataView;
                    // While the data view is still loading, moving to the row waits until the
                    // fetch completes, through OnFetchFinished. Otherwise the move happens now.
                    if (data.IsRefreshing)
                        document.AsyncSqlOperation.Completed += OnFetchFinished;
                    else
                        data.NavigateTo(string.Empty, Position);

                    document.Window.OpenView("Data");
                }
            }
            else if(searchMode == ObjectSearchMode.BySource)
            {
                string moniker = DocumentUtils.GenerateObjectMoniker(dbObject);

                // An empty moniker means nothing is opened.
                if (moniker != string.Empty)
                {                 
                    IDatabaseProviderObjectFactory factory = ServiceManager.GetContainer(dbObject.ConnectionSupport.Provider).Resolve<IDatabaseProviderObjectFactory>();
                    IDocumentWindow window = ServiceManager.UIShell.OpenEditor(moniker, "Code", factory.ObjectEditorFactoryId);
                    if (window != null)
                    {
                        IDocumentView codeView = window.Document.Window.Views.Find("Code");
                        if (codeView != null)
                        {
                            if (window.ActiveView != codeView)
                                window.OpenView(codeView);
                            
                            window.Show();

                            ITextEditor codeEditor = codeView.Control as ITextEditor;

                            // The pattern is rebuilt from the provider's current find text and
                            // options (case, wildcards, whole word), because DDLMatches holds only
                            // line text and no match positions.
                            IDbObjectFindProvider findProvider = ServiceManager.GetContainer(_connectionSupport.Provider).Resolve<IDbObjectFindProvider>();

                            RegexOptions options = RegexOptions.None;
                            if (!findProvider.FindOptions.MatchCase)
                                options |= RegexOptions.IgnoreCase;

                            bool useWildcards = (findProvider.FindOptions.UseWildCards);

                            string pattern = Devart.Shell.Common.Utils.MiscUtils.GetRegexpPattern(findProvider.FindWhat, useWildcards, findProvider.FindOptions.MatchWholeWord, false);

                            if (DDLMatches != null && DDLMatches.Count() > 0)
                            {
                                bool first = true;
                                foreach (Tuple<int, string> ddlMatch in DDLMatches)
                                {
                                    foreach (Match m in Regex.Matches(ddlMatch.Item2, pattern, options))
                                    {
                                        // Item1 minus one is the editor row, and each match index
                                        // is the column. A match at index 4 with length 5 in a
                                        // tuple whose Item1 is 12 is marked on row 11 from column
                                        // 4 to column 9.
                                        codeEditor.Markers.Add(TextMarkerType.FindExtended, new TextSpan(m.Index, ddlMatch.Item1 - 1, m.Index + m.Length, ddlMatch.Item1 - 1));
                                        // Only the first match found moves the caret.
                                        if (first)
                                        {
                                            codeEditor.CaretPosition = new Point(m.Index, ddlMatch.Item1 - 1);
                                            first = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // An object that has an owner opens the owner's editor instead of its own.
                if (dbObject.OwnerObject != null)
                    DocumentUtils.EditObject(null, dbObject.OwnerObject);
                else
                    DocumentUtils.EditObject(null, dbObject);
            }
        }

        /// <summary>
        /// Builds the chain of references above a model. A database has no parent. An object
        /// without an owner gets its schema, when named, with the database above it. An object with
        /// an owner gets a reference to the owner. For a column of table T in schema S of database
        /// D, the result is T, whose parent is S, whose parent is D.
        /// </summary>
        private IDbObjectReference GetParentReference(IIocContainer container, IDbObjectModel model, DbObjects.DbObject dbObject)
        {
            if (model.Type == DbObjectType.Database)
                return null;

            IDbObjectTransformer dbObjectTransformer = container.Resolve<IDbObjectTransformer>();
            if (dbObject.OwnerObject == null)
            {
                IDbObjectReference schemaRef = null;
                if (!string.IsNullOrEmpty(dbObject.SchemaName))
                {
                    schemaRef = new DbObjectReference
                    {
                        Type = DbObjectType.Schema,
                        Name = dbObject.SchemaName,
                    };
                }

                IDbObjectModel databaseModel = dbObjectTransformer.ToModelFromDbObject(container, dbObject.Database);
                databaseModel.Name = dbObject.Database.Name;

                IDbObjectReference databaseRef = new DbObjectReference
                {
                    Type = DbObjectType.Database,
                    Object = databaseModel,
                };

                // With no schema name, the database is the direct parent.
                if (schemaRef == null)
                    return databaseRef;

                schemaRef.Parent = databaseRef;
                return schemaRef;
            }

            IDbObjectModel ownerObjectModel = dbObjectTransformer.ToModelFromDbObject(container, dbObject.OwnerObject);
            ownerObjectModel.Name = dbObject.OwnerObject.Name;
            // Recurses up the owner chain, stopping at a database model or at an object without an
            // owner.
            ownerObjectModel.Parent = GetParentReference(container, ownerObjectModel, dbObject.OwnerObject);

            // The returned reference carries the owner model and reuses that model's parent chain.
            return new DbObjectReference
            {
                Type = DbObjectType.FromString(dbObject.OwnerObject.ObjectType),
                Parent = ownerObjectModel.Parent,
                Object = ownerObjectModel,
            };
        }

        /// <summary>
        /// Returns false when there is no connection to open or when opening is cancelled; other
        /// exceptions from Open propagate. The final IsOpen check also covers an Open call that
        /// returns without opening.
        /// </summary>
        private bool EnsureConnectionOpen()
        {
            if (_connectionSupport == null ||
                _connectionSupport.DataConnection == null)
            {
                return false;
            }

            try
            {
                if (!_connectionSupport.IsOpen)
                    _connectionSupport.Open();
            }
            catch (OperationCanceledException)
            {
                return false;
            }

            return _connectionSupport.IsOpen;
        }

        /// <summary>
        /// Runs once, since it unsubscribes itself at once, and then moves to the hit row in the
        /// document built for the object's name.
        /// </summary>
        private void OnFetchFinished(object sender, EventArgs e)
        {
            ((IAsyncSqlOperation)sender).Completed -= OnFetchFinished;
            string str = GetDbObject().FullName + "(found data)";
            str = Devart.Shell.Common.Utils.FileUtils.ValidateDocumentName(str);
            IDocument doc = ServiceManager.Documents.FindDocument(str);
            if (doc == null)
                return;

            IDataView data = doc.Window.Views.Find("Data").Control as IDataView;
            // Unlike the immediate call in Edit, which passes an empty string, this passes the
            // object's Name together with the row.
            data.NavigateTo(Name, Position);
        }

        /// <summary>
        /// Resolves the object through the connection again on every call, keeping nothing, and
        /// returns null when resolving fails.
        /// </summary>
        public IDbObject CreateDbObject()
        {
            return GetDbObject();
        }

        /// <summary>
        /// Maps search type names onto the types the connection creates objects by. UniqueKey
        /// becomes Index, and the three function kinds become Function, so a ScalarFunction hit is
        /// resolved as a Function. Every other type passes through unchanged, and triggers get a
        /// separate flag. Any exception yields null, which callers such as Edit and Navigate report
        /// as an object that does not exist.
        /// </summary>
        private DbObjects.DbObject GetDbObject()
        {
            try
            {
                var objIsTrigger = ObjectType == "Trigger";
                string objectType = null;

                switch (ObjectType)
                {
                    case "UniqueKey":
                        objectType = "Index";
                        break;
                    case "TableValuedFunction":
                    case "AggregateFunction":
                    case "ScalarFunction":
                        objectType = "Function";
                        break;
                    default:
                        objectType = ObjectType;
                        break;
                }

                return _connectionSupport.CreateObjectByType(FullName, true, objIsTrigger, true, OwnerObjectType,
                                    objectType) as DbObjects.DbObject;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Joins the pattern values into one filter. Null or no patterns give an empty string, so
        /// the query has no filter. Patterns p1 and p2 give a new line, "WHERE p1", a new line,
        /// then "OR p2".
        /// </summary>
        private string GenerateWhereClauseFromFound(IDictionary<string, string> sqlPatterns)
        {
            if (sqlPatterns == null || sqlPatterns.Count == 0)
                return string.Empty;

            StringBuilder builder = new StringBuilder();
            builder.Append(Environment.NewLine);
            builder.Append("WHERE ");
            // firstPattern stays false until one pattern is written. After that, each later
            // pattern is preceded by a new line and OR.
            bool firstPattern = false;
            foreach (string pattern in sqlPatterns.Values)
            {
                if (firstPattern)
                {
                    builder.Append(Environment.NewLine);
                    builder.Append("OR ");
                }
                else
                    firstPattern = true;
                builder.Append(pattern);
            }

            return builder.ToString();
        }
    }
}
