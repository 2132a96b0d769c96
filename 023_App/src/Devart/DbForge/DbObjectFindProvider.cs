/*
 * Searches a database for objects whose names match a filter, for objects whose scripted DDL
 * contains a search string, or for table rows whose column values contain it. StartSearch resets
 * shared state and launches a FindObjectOperation that runs SearchOperation. SearchOperation turns
 * NameFilter and FindWhat into regex and SQL LIKE patterns and stores them in protected fields,
 * which derived classes, CheckObjectBody and LookForData read. For body search, RunFullTextCheck
 * prepares a comparison service and an object describer once; FullTextSearch then groups objects
 * by type and database, describes and scripts each one, and scans its lines. Each match becomes a
 * FindObjectResult that is either raised through AddResultItem or stored in Results, depending on
 * CombineNameAndSource.
 */
using Devart.DbForge.SqlSearch;
using Devart.DbForge.Compare;
using Devart.DbForge.DbObjects;
using Devart.DbForge;
using Devart.DbForge.Data;
using Devart.DbForge.Utils;
using Devart.Shell;
using Devart.Shell.Common;
using Devart.Shell.Common.AsyncOperation;
using Devart.Shell.Common.Utils;
using Devart.Shell.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using DbObjectNotExistedException = Devart.DbForge.NotExistedException;
using System.ComponentModel;

namespace Devart.DbForge
{
    /// <summary>
    /// Represents base class for Data and Object searching provider.
    /// Must be implemented for all supported providers for searching objects or data.
    /// </summary>
    public abstract class DbObjectFindProvider : IDbObjectFindProvider, IDisposable
    {
        #region Events

        /// <summary>
        /// Occurs when the operation is started.
        /// </summary>
        public event EventHandler OperationStart;

        /// <summary>
        /// Occurs when the operation is stopped.
        /// </summary>
        public event EventHandler<EventArgs<Boolean>> OperationStop;

        /// <summary>
        /// Occurs when add an item to result collection.
        /// </summary>
        public event DelegateAddItem AddResultItem;

        // Notify that the search operation is started
        private void InvokeOperationStart()
        {
            // Raised by StartSearch only after operation.Start has been called, so the search work
            // may already be under way when listeners see it.
            OperationStart?.Invoke(this, EventArgs.Empty);
        }

        // Notify that the search operation is finished
        private void InvokeOperationStop(Boolean cancelled)
        {
            // AsyncOperation_Done passes true here when the operation did not complete or a cancel
            // was requested.
            OperationStop?.Invoke(this, new EventArgs<Boolean>(cancelled));
        }
        #endregion


        #region Properties

        private string findWhat;
        /// <summary>
        /// Gets or sets search string.
        /// Be used for object names and data searching.
        /// May contain wildcard "*" or other letters.
        /// </summary>
        public string FindWhat
        {
            get { return findWhat; }
            set
            {
                // Clears both derived data patterns so that no stale regex or SQL form is used;
                // SearchOperation rebuilds them from the new text on the next run.
                findWhat = value;

                dataSearchPattern = string.Empty;
                dataSearchPatternConverted = string.Empty;
            }
        }

        private string nameFilter;
        /// <summary>
        /// Gets or sets search pattern string.
        /// </summary>
        public string NameFilter
        {
            get { return nameFilter; }
            set
            {
                // Clears the derived name regex for the same reason; SearchOperation rebuilds it
                // from nameFilter.
                nameFilter = value;

                objectSearchPattern = String.Empty;
            }
        }

        private IDictionary<string, ICollection<string>> findObjects;
        /// <summary>
        /// Gets or sets objects to find data.
        /// Parameter is dictionary of objects: Key - object type, Value - object list.
        /// </summary>
        public IDictionary<string, ICollection<string>> FindObjects
        {
            get { return findObjects; }
            set { findObjects = value; }
        }

        /// <summary>
        /// StartSearch uses only the first element, as the operation's database.
        /// </summary>
        private string[] ownerObjects;
        /// <summary>
        /// Gets or sets owner names array.
        /// </summary>
        public string[] OwnerObjects
        {
            get { return ownerObjects; }
            set { ownerObjects = value; }
        }

        private FindOptions findOptions;
        /// <summary>
        /// Gets or sets find options.
        /// This property is <see cref="Devart.DbForge.FindOptions"/> structure.
        /// </summary>
        public FindOptions FindOptions
        {
            get { return findOptions; }
            set { findOptions = value; }
        }

        private List<string> findTypes;
        /// <summary>
        /// Gets or sets search types.
        /// This parameter allows to restrict search among selected objet types.
        /// </summary>
        public List<string> FindTypes
        {
            get { return findTypes; }
            set { findTypes = value; }
        }

        /// <summary>
        /// Filled only when CombineNameAndSource is false, and cleared by StartSearch only on a
        /// first operation.
        /// </summary>
        private List<IFindObjectResult> findResults;
        /// <summary>
        /// Gets search results.
        /// </summary>
        public List<IFindObjectResult> Results
        {
            get { return findResults; }
            private set { findResults = value; }
        }
        #endregion


        #region Abstract

        /// <summary>
        /// Returns types for which search is implemented
        /// </summary>
        public abstract List<string> GetSearchObjectTypes(ObjectSearchMode mode);

        /// <summary>
        /// Returns list of available databases
        /// </summary>
        /// <returns></returns>
        public abstract IList<string> GetAvailableDatabases();

        /// <summary>
        /// Gets the table names.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="tables">The tables.</param>
        /// <param name="views">The views.</param>
        /// <returns></returns>
        public abstract bool GetObjectsForDataSearch(
            string owner,
            IAsyncOperation asyncCallback,
            out IEnumerable<string> tables,
            out IEnumerable<string> views);
        #endregion


        #region Virtual

        // Derived class can tune some settings in this method
        /// <summary>
        /// Initializes this instance. Derived class can tune some settings in this method.
        /// </summary>
        public virtual void Initialize()
        {
        }

        // DbObjectFindProvider returns group type as is
        /// <summary>
        /// Returns a string type in UI for a group type.
        /// </summary>
        /// <param name="groupType">Object type to get display group name for.</param>
        public virtual string GetDisplayGroupNameByType(string groupType)
        {
            return groupType;
        }

        // DbObjectFindProvider returns null
        /// <summary>
        /// Returns a string type in UI that group type refers to.
        /// </summary>
        /// <param name="typeName">Group name to get corresponding group object types for.</param>
        public virtual string GetTypeGroupName(string typeName)
        {
            return null;
        }

        /// <summary>
        /// Determines whether the database is a system one.
        /// </summary>
        /// <param name="database">Database name.</param>
        public virtual bool IsSystemDatabase(string database)
        {
            return false;
        }
        #endregion


        #region Constructor and basic members

        protected DbObjectFindProvider()
        {
            // Created here so that StartSearch's Clear and AddResult's Add always have a list to
            // work on.
            Results = new List<IFindObjectResult>();
        }

        /// <summary>
        /// Releases all resources used by this <b>DbObjectFindProvider</b>.
        /// </summary>
        public void Dispose()
        {
            // Only the shared cache of object texts is cleared here; the connection subscription
            // and any running operation are left as they are.
            fullTextCache.Clear();
        }

        private ICodeFormatter codeFormatter;
        private ICodeFormatter CodeFormatter
        {
            get
            {
                // Resolved lazily from the provider's container on first use, so ConnectionSupport
                // must be set before CheckedCorrectingOfObjectText first formats a text.
                if (codeFormatter == null)
                {
                    codeFormatter = ServiceManager.GetContainer(ConnectionSupport.Provider).Resolve<ICodeFormatter>();
                }

                return codeFormatter;
            }
        }

        private IDataConnectionSupport connectionSupport;
        /// <summary>
        /// Gets or sets DataConnectionSupport class instance.
        /// </summary>
        public IDataConnectionSupport ConnectionSupport
        {
            get { return connectionSupport; }
            set
            {
                // Unsubscribes from the previous connection so that its Closing event no longer
                // cancels this provider's search.
                if (connectionSupport != null)
                {
                    connectionSupport.Closing -= ConnectionSupport_Closing;
                }

                connectionSupport = value;
                // The new value must be non-null, because its Closing event is subscribed
                // directly.
                connectionSupport.Closing += ConnectionSupport_Closing;
            }
        }

        /// <summary>
        /// When true, each result is pushed at once through AddResultItem; when false, results
        /// accumulate in Results for the caller to read.
        /// </summary>
        private bool combineNameAndSource;
        /// <summary>
        /// Gets or sets CombineNameAndSource property value to show search results in single or multiple lists.
        /// </summary>
        public bool CombineNameAndSource
        {
            get { return combineNameAndSource; }
            set { combineNameAndSource = value; }
        }

        /// <summary>
        /// Pattern fields filled by SearchOperation: objectSearchPattern is the name regex (empty
        /// means any name), dataSearchPattern is the text regex, dataSearchPatternConverted is the
        /// SQL LIKE form of the same text, and nameConverter quotes names for SQL.
        /// </summary>
        protected string objectSearchPattern;
        protected string dataSearchPattern;
        protected string dataSearchPatternConverted;
        protected ISchemaObjectNameConverter nameConverter;

        /// <summary>
        /// Starts the search operation.
        /// </summary>
        /// <param name="searchMode">Object search mode.</param>
        /// <param name="firstOperation">When <see langword="true" />, clears the results collection and the text cache. Default is <see langword="true" />.</param>
        public void StartSearch(
          ObjectSearchMode searchMode,
          bool firstOperation = true)
        {
            // Reset to null, not empty, until SearchOperation rebuilds it for this run.
            dataSearchPatternConverted = null;
            // The handler is created once and reused, so AsyncOperation_Release can detach the
            // same delegate instance it attached.
            if (asyncExceptionEventHandler == null)
                asyncExceptionEventHandler =
                  new EventHandler<AsyncExceptionEventArgs>(AsyncOperation_Failed);
            if (syncInvoker == null)
            {
                // Captured on the first start; AddResult uses it to raise AddResultItem through
                // this invoker.
                syncInvoker = ServiceManager.SyncInvoke;
            }
            // A follow-up call with firstOperation false keeps the earlier results and cached
            // texts, so a second search mode can add to the same result set.
            if (firstOperation)
            {
                Results.Clear();
                fullTextCache.Clear();
            }
            // On a follow-up call this reads StatusText from the current operation field, so that
            // field must still hold the previous operation.
            var owStatusText = firstOperation ? String.Empty : operation.StatusText;
            operation =
              new FindObjectOperation(SearchOperation, searchMode);
            operation.StatusText = owStatusText;
            operation.ConnectionSupport = ConnectionSupport;
            if (OwnerObjects != null && OwnerObjects.Length > 0)
                operation.Database = OwnerObjects[0];
            // Both handlers are attached before Start, so a failure or completion during Start is
            // still delivered.
            operation.Failed += asyncExceptionEventHandler;
            operation.Done += AsyncOperation_Done;
            operation.Start(false);

            InvokeOperationStart();
        }

        private void ConnectionSupport_Closing(object sender, EventArgs e)
        {
            // Closing the connection cancels a running search; a finished or missing operation is
            // left alone.
            if (operation != null && !operation.IsDone)
            {
                operation.Cancel();
            }
        }

        /// <summary>
        /// Placeholder {0} takes the object name and {1} the clause from GenerateWhereClause;
        /// GetLookForDataQuery formats it, and derived classes may assign another template, since
        /// the field is protected.
        /// </summary>
        protected string selectClausePattern = "SELECT TOP 500 * FROM {0} {1}";

        /// <summary>
        /// Set operation cancel event
        /// </summary>
        public void CancelOperation()
        {
            // The describer exists only after a body search has run RunFullTextCheck, hence the
            // separate null checks.
            if (fullTextSearchOperation != null)
                fullTextSearchOperation.Cancel();
            if (operation != null)
                operation.Cancel();
        }
        #endregion


        #region Search methods and properties: 

        /// <summary>
        /// Maps object ids to matched texts (formatted DDL or serialized rows); every
        /// FindObjectResult gets this same cache instance.
        /// </summary>
        protected ITextCache fullTextCache = new TextCache();
        /// <summary>
        /// DDL is split on '\n' only; the trim characters below then strip a trailing '\r' and
        /// nulls from each line before matching.
        /// </summary>
        char[] stringsSeparator = { '\n' };
        char[] separators = { '\n', '\r', '\0' };

        protected FindObjectOperation operation;
        private IDbObjectDescriber fullTextSearchOperation;

        /// <summary>
        /// Set by FullTextSearchOperation_Failed or by CheckCanceled, and thrown by CheckCanceled
        /// to abort FillTextCache.
        /// </summary>
        private Exception threadException;

        /// <summary>
        /// Returns search result collection.
        /// </summary>
        protected virtual void SearchOperation()
        {
            // Works from the raw NameFilter and FindWhat values each run, so the patterns always
            // reflect the latest property values.
            objectSearchPattern = nameFilter;
            dataSearchPattern = findWhat;

            // No search pattern if *
            if (nameFilter.Trim('*') == string.Empty)
                objectSearchPattern = string.Empty;
            else if (operation.SearchMode == ObjectSearchMode.Name)
            {
                // Name mode honours the user's UseWildCards and MatchWholeWord options when
                // building the name regex.
                objectSearchPattern =
                  MiscUtils.GetRegexpPattern(objectSearchPattern, this.FindOptions.UseWildCards, this.FindOptions.MatchWholeWord, true);
            }
            else
            {
                // Force wildcard mode for regexp bulld
                bool wildCardExists = MiscUtils.WildCardExist(objectSearchPattern);
                // Other modes always build with wildcards on, and the fourth argument follows
                // whether the filter itself contains a wildcard rather than the MatchWholeWord
                // option.
                objectSearchPattern =
                  MiscUtils.GetRegexpPattern(objectSearchPattern, true, wildCardExists, true);
            }
            // Upper-casing the text pairs with the UPPER({0}) LIKE template in GetSubCondition, so
            // the SQL comparison ignores case on both sides.
            if (!this.FindOptions.MatchCase)
                dataSearchPattern = dataSearchPattern.ToUpper();
            // The SQL form is derived from the same, possibly upper-cased, text before it is
            // turned into a regex, with whole-word matching off.
            dataSearchPatternConverted = MiscUtils.GetSqlPattern(dataSearchPattern, this.FindOptions.UseWildCards, false);
            dataSearchPattern =
              MiscUtils.GetRegexpPattern(dataSearchPattern, this.FindOptions.UseWildCards, this.FindOptions.MatchWholeWord, true);

            // Resolved on every run and used for result names and for quoting columns; in Body
            // mode RunFullTextCheck follows, to prepare the describer.
            nameConverter = ServiceManager.GetContainer(ConnectionSupport.Provider).Resolve<ISchemaObjectNameConverter>();

            // Prepares full text search when searching in object bodies
            if (operation.SearchMode == ObjectSearchMode.Body)
                RunFullTextCheck();
        }

        /// <summary>
        /// Configures describer.
        /// </summary>
        /// <param name="describer">DbObjectDescriber</param>
        protected virtual void TuneDescriber(IDbObjectDescriber describer)
        {
        }

        /// <summary>
        /// Copy DbObject classes to described objects and to the describer on processing recursive operations 
        /// </summary>
        /// <param name="objectsInfo">Collection of object to describe</param>
        /// <param name="describedObjects">List of described objects</param>
        /// <param name="describer">Describer class</param>
        /// <param name="groupName">Object group name or null if need describe object collection</param>
        /// <param name="ownerName">Object owner name or null if need describe all database object collection that defines by object type</param>
        protected virtual void CopyToDescribedObjects
          (SortedList<string, SortedList<string, IList>> objectsInfo, List<IDbObject> describedObjects,
            IDbObjectDescriber describer, string groupName, string ownerName)
        {
            // When triggers of this owner are not all requested, the Trigger group adds only
            // unseen objects and returns, and the Table group adds each table's triggers before
            // the tables themselves are appended below.
            if (!NeedDescribeAll(objectsInfo, ownerName))
            {

                if (groupName == "Trigger")
                {
                    foreach (IDbObject obj in describer.DescribedObjects)
                    {
                        if (!describedObjects.Contains(obj))
                            describedObjects.Add(obj);
                    }
                    return;
                }
                else if (groupName == "Table")
                {
                    // For each described table, its triggers are added only if not present
                    // already, so a trigger also listed by name is not scanned twice.
                    for (int i = 0; i < describer.DescribedObjects.Count; i++)
                    {
                        var table = describer.DescribedObjects[i] as IDbTable;
                        if (table != null && table.Triggers != null)
                        {
                            foreach (IDbObject obj in table.Triggers)
                            {
                                if (!describedObjects.Contains(obj))
                                    describedObjects.Add(obj);
                            }
                        }
                    }
                }
            }
            // Reached for every group except a Trigger group whose owner is not marked for full
            // description.
            describedObjects.AddRange(describer.DescribedObjects);
        }

        /// <summary>
        /// Performs a full-text search
        /// </summary>
        /// <param name="objects">Objects to search</param>
        protected void FullTextSearch(IEnumerable<DbObjectInfo> objects)
        {
            // Requires RunFullTextCheck to have run, since it uses fullTextSearchOperation; each
            // call works with a fresh describer text cache.
            fullTextSearchOperation.CacheObjects = false;
            fullTextSearchOperation.TextCache = new TextCache();

            try
            {
                FillTextCache(objects);
            }
            finally
            {
                // The cache is emptied even when FillTextCache throws on cancel or failure.
                fullTextSearchOperation.TextCache.Clear();
            }
        }

        /// <summary>
        /// Returns object type as key value for the cache dictionary and object identifier.
        /// Can be redefined to be provider sensitive.
        /// </summary>
        protected virtual string GetObjectType(IDbObject dbObject)
        {
            // CheckObjectBody uses this value as the type in the result's DbObjectInfo.
            return dbObject.ObjectType;
        }

        /// <summary>
        /// Determines that an object contains a data that satisfies search conditions and adds results.
        /// </summary>
        /// <param name="dbObject">Object to test</param>
        /// <param name="ddl">DDL to scan for data</param>
        private void CheckObjectBody(IDbObject dbObject, string ddl)
        {
            int lineNum = 0;
            Match match;
            string line = string.Empty;
            RegexOptions regexOptions = RegexOptions.None;
            // Case-insensitive matching is needed because dataSearchPattern was upper-cased when
            // MatchCase is off.
            if (!this.FindOptions.MatchCase)
                regexOptions |= RegexOptions.IgnoreCase;
            // The text is reformatted before splitting, so line numbers refer to the formatted DDL
            // that is also cached with the result.
            ddl = CheckedCorrectingOfObjectText(dbObject, ddl);
            List<System.Tuple<int, string>> matches = new List<Tuple<int, string>>();
            var splitted = ddl.Split(stringsSeparator);
            foreach (string origLine in splitted)
            {
                // Only the first line goes through the derived correction hook; lineNum is raised
                // before matching, so stored line numbers start at 1.
                line = (lineNum == 0) ? GetCorrectedFirstDdlString(origLine, dbObject.ObjectType) : origLine;
                lineNum++;
                // Each regex hit on a line adds one entry: for example, a second line "x foo foo"
                // with pattern foo adds (2, line) twice.
                for (match = Regex.Match(line.Trim(separators), dataSearchPattern, regexOptions);
                  match.Success; match = match.NextMatch())
                {
                    // A cancel mid-scan returns without adding any result for this object.
                    if (operation.CancelRequested)
                        return;
                    matches.Add(new Tuple<int, string>(lineNum, line));
                }
            }

            // An object with no matches adds nothing; otherwise the full formatted DDL is cached
            // with the line matches.
            if (matches.Count > 0)
            {
                operation.StatusBarText(dbObject.Owner, dbObject.Name, true);

                var info = new DbObjectInfo(dbObject.Owner, dbObject.SchemaName, dbObject.Name, GetObjectType(dbObject), nameConverter: nameConverter);
                AddResult(info, matches, ddl);
            }
        }

        /// <summary>
        /// Adds results collection to description corresponding in nested collection
        /// (or to describer collection in recursive processing)
        /// </summary>
        /// <param name="objectsInfo">Collection of object to describe</param>
        /// <param name="objInfo">DbObject class to copy</param>
        private void AddDbObjectInfo(SortedList<string, SortedList<string, IList>> objectsInfo,
          DbObjectInfo objInfo)
        {
            SortedList<string, IList> objects = null;
            string objType;
            // Aggregate, table-valued and scalar functions are grouped under one "Function" key,
            // so they are described as a single group.
            if (objInfo.DbType == "AggregateFunction" ||
              objInfo.DbType == "TableValuedFunction" ||
              objInfo.DbType == "ScalarFunction")
                objType = "Function";
            else
                objType = objInfo.DbType;

            if (objectsInfo.ContainsKey(objType))
                objects = objectsInfo[objType];
            else
            {
                objects = new SortedList<string, IList>();
                objectsInfo.Add(objType, objects);
            }
            // Names are appended per database without checking for duplicates; for example, two
            // scalar functions f1 and f2 in database A give objectsInfo["Function"]["A"] = [f1,
            // f2].
            if (!objects.ContainsKey(objInfo.Database))
                objects.Add(objInfo.Database, new ArrayList());
            objects[objInfo.Database].Add(objInfo.Name);
        }

        /// <summary>
        /// Determines that trigger type collection contains all triggers for database
        /// </summary>
        /// <param name="objectsInfo">Collection of object to describe</param>
        /// <param name="owner">Object owner name</param>
        private bool NeedDescribeAll(
          SortedList<string, SortedList<string, IList>> objectsInfo, string owner)
        {
            // Returns true only when the Trigger group has an entry for this owner whose list is
            // null; lists built by AddDbObjectInfo are always created, so such maps give false.
            if (objectsInfo.ContainsKey("Trigger"))
            {
                SortedList<string, IList> triggers =
                  objectsInfo["Trigger"];
                if (triggers.ContainsKey(owner))
                    if (triggers[owner] == null)
                        return true;
            }
            return false;
        }

        private void CheckCanceled()
        {
            // Turns a cancel request on the describer into an exception, and rethrows any failure
            // stored by FullTextSearchOperation_Failed, so both stop FillTextCache.
            if (fullTextSearchOperation.CancelRequested)
                threadException = new OperationCanceledException();

            if (threadException != null)
                throw threadException;
        }

        /// <summary>
        /// Performs a full-text search
        /// </summary>
        /// <param name="objects">Objects to search</param>
        private void FillTextCache(IEnumerable<DbObjectInfo> objects)
        {
            // The objects sequence is enumerated twice, once here to count and again in the loop
            // below.
            var objectsToDescribe = new List<IDbObject>(objects.Count());
            var objectsInfo = new SortedList<string, SortedList<string, IList>>();

            foreach (var info in objects)
            {
                AddDbObjectInfo(objectsInfo, info);
            }

            var objectTypes = 0;
            foreach (var keyValuePair in objectsInfo)
            {
                foreach (var pair in keyValuePair.Value)
                {
                    objectTypes += pair.Value.Count;
                }
            }
            foreach (var info in objectsInfo)
            {
                string groupName = info.Key;
                foreach (var pair in info.Value)
                {
                    object[] v = null;
                    // Names are copied into an object array for the describer's Criteria; a null
                    // list leaves the criteria null.
                    if (pair.Value != null)
                    {
                        var arrayList = new ArrayList();
                        arrayList.AddRange(pair.Value);
                        v = arrayList.ToArray();
                    }
                    try
                    {
                        // Reset for each database entry so that a failure recorded earlier does
                        // not abort later entries.
                        threadException = null;
                        objectsToDescribe.Clear();
                        // Database and Schema groups are looked up one by one through FindDatabase
                        // and described directly; elements that are not strings are treated as
                        // objects already.
                        if (groupName == "Database"
                          || groupName == "Schema")
                        {
                            if (v != null)
                            {
                                foreach (object obj in v)
                                {
                                    CheckCanceled();
                                    string name = obj as string;
                                    IDbObject dbObject = name != null
                                    ? ConnectionSupport.FindDatabase(name, null)
                                    : (IDbObject)obj;

                                    // A name that cannot be found raises NotExistedException
                                    // carrying that name.
                                    if (dbObject == null && obj != null)
                                        throw new DbObjectNotExistedException(obj.ToString());

                                    dbObject.Describe(true, null);

                                    objectsToDescribe.Add(dbObject);
                                }
                            }
                        }
                        else
                        {
                            // Other groups are described in one describer call per database and
                            // group, filtered by the collected names and forced to refresh, after
                            // the TuneDescriber hook has run.
                            fullTextSearchOperation.DatabaseName = pair.Key;
                            fullTextSearchOperation.GroupName = groupName;
                            fullTextSearchOperation.Criteria = v;
                            fullTextSearchOperation.ForceRefresh = true;

                            TuneDescriber(fullTextSearchOperation);

                            fullTextSearchOperation.Invoke();
                            // Checked right after Invoke so that a failure reported during the
                            // describer call surfaces before its objects are used.
                            CheckCanceled();

                            CopyToDescribedObjects(objectsInfo, objectsToDescribe,
                              fullTextSearchOperation, groupName, pair.Key);
                        }

                        foreach (IDbObject dbObject in objectsToDescribe)
                        {
                            CheckCanceled();

                            // Each object is scripted with the comparison options set up in
                            // RunFullTextCheck, and that script is the text searched by
                            // CheckObjectBody.
                            var ddl = comparisonService.GetAlterScript(dbObject, null, _schemaComparisonOptions, true, false, true);

                            CheckCanceled();

                            CheckObjectBody(dbObject, ddl);
                        }
                    }
                    finally
                    {
                        // The list is cleared in every case, including when CheckCanceled throws.
                        objectsToDescribe.Clear();
                    }
                }
            }
        }
        #endregion


        #region Helper methods

        /// <summary>
        /// Check if name string matched search string
        /// </summary>
        /// <param name="s">String to test</param>
        /// <param name="searchPattern">Search pattern</param>
        /// <param name="ignoreCase">True to ignore register</param>
        protected bool IsMatch(string s, string searchPattern, bool ignoreCase)
        {
            Match match;
            if (ignoreCase)
                match = Regex.Match(s, searchPattern, RegexOptions.IgnoreCase);
            else
                match = Regex.Match(s, searchPattern);
            // Requires a match covering the whole string: pattern "ab" against "abc" finds a
            // 2-character match, which is not 3, so the result is false.
            return (match.Success && match.Length == s.Length);
        }

        /// <summary>
        /// Check the first body string value and correct it.
        /// </summary>
        /// <param name="str">String to change if needed</param>
        /// <param name="type">DbObject type</param>
        protected virtual string GetCorrectedFirstDdlString(string str, string type)
        {
            return str;
        }

        /// <summary>
        /// Convert list of database objects to schema searching string.
        /// Used for look for data in objects from defined databases.
        /// </summary>
        /// <param name="owner">default owner</param>
        /// <param name="dataBases">Databases for search</param>
        /// <param name="nameConverter">Schema object name converter</param>
        /// <returns></returns>
        protected string GetSchemaSearchString(string owner, string[] dataBases,
            ISchemaObjectNameConverter nameConverter)
        {
            bool flag = false;
            StringBuilder tmpStr = new StringBuilder();
            string result = string.Empty;
            // Builds a filter only when databases are given and CheckAllOwners is off; otherwise
            // the result is empty.
            if ((dataBases != null) && (dataBases.Length > 0) && !this.FindOptions.CheckAllOwners)
            {
                flag = false;
                foreach (string base2 in dataBases)
                {
                    // Each database name has its quotes doubled and is wrapped in single quotes;
                    // with owner "o" and databases d1 and d2 the pieces are "o in ('d1'" and ",
                    // 'd2'", giving "o in ('d1', 'd2')" after the closing parenthesis below.
                    tmpStr.Append(GetObjectSearchString(ref flag, owner,
                        string.Format(CultureInfo.InvariantCulture, "{0}{1}{0}", "'", nameConverter.DoubleStringQuote(base2))));
                }
            }
            result = tmpStr.ToString();
            if (result != string.Empty)
            {
                result = result + ")";
            }
            return result;
        }


        /// <summary>
        /// Return string to a container for search
        /// </summary>
        /// <param name="flag">State container</param>
        /// <param name="field">Container's field</param>
        /// <param name="meaning">Meaning that adding to container</param>
        /// <returns></returns>
        protected string GetObjectSearchString(ref bool flag, string field, string meaning)
        {
            string str = string.Empty;
            // The flag records whether the opening "field in (" has been emitted; the caller
            // concatenates the returned pieces.
            if (!flag)
            {
                flag = true;
                str = field + " in (" + meaning;
            }
            else
            {
                str = str + ", " + meaning;
            }
            return str;
        }

        /// <summary>
        /// Return search query for object
        /// </summary>
        /// <param name="tableName">Table name to select from</param>
        /// <returns></returns>
        protected virtual string GetSchemaTableQuery(string tableName)
        {
            // LookForData runs this through QueryHelper.GetSchemaTable to obtain column metadata,
            // including ColumnName and ProviderType.
            return string.Format(CultureInfo.InvariantCulture,
              "SELECT * FROM {0}", tableName);
        }

        /// <summary>
        /// Scrolls datatable rows and converts them to serialized stream.
        /// </summary>
        /// <param name="dataTable">DataTable with results</param>
        /// <returns></returns>
        protected string DataTableToString(DataTable dataTable)
        {
            string result = string.Empty;
            using (StringWriter stringWriter = new StringWriter())
            {
                using (XmlTextWriter writer = new XmlTextWriter(stringWriter))
                {
                    // Renames the caller's table before writing it as XML under a "data" root
                    // element; the resulting string is what AddResult caches for the object.
                    dataTable.TableName = "CacheTable";
                    writer.Formatting = Formatting.Indented;
                    writer.WriteStartDocument();
                    writer.WriteStartElement("data");
                    ((System.Xml.Serialization.IXmlSerializable)dataTable).WriteXml(writer);
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                    writer.Flush();
                    writer.Close();
                    stringWriter.Flush();
                    result = stringWriter.ToString();
                }
            }
            return result;
        }

        /// <summary>
        /// Build and replace no trimmed statement for query select statement
        /// </summary>
        /// <param name="objectName">Object to search in</param>
        /// <param name="wherePattern">Where clause app for search</param>
        /// <returns></returns>
        protected virtual string GetLookForDataQuery(string objectName, string wherePattern)
        {
            // For example, with the default template, table t and a clause from
            // GenerateWhereClause this gives "SELECT TOP 500 * FROM t  WHERE (...) ".
            return string.Format(selectClausePattern, objectName, wherePattern);
        }

        /// <summary>
        /// Looks for data in selected object.
        /// </summary>
        /// <param name="info">Object informating including database and tablename</param>
        protected void LookForData(DbObjectInfo info)
        {
            IDataReader reader = null;
            DataTable schemaTable = null;
            string whereClause;
            try
            {
                if (operation.CancelRequested)
                    return;
                // Any object whose full name contains "xml", in any case, is skipped.
                if (info.FullName.ToLower().IndexOf("xml") >= 0)
                    return;
                schemaTable = QueryHelper.GetSchemaTable(ConnectionSupport,
                  GetSchemaTableQuery(info.FullName), info.Database);
            }
            catch (Exception exception)
            {
                // Non-fatal errors while reading the schema skip this object silently; fatal ones
                // stop the whole search.
                if (ConnectionSupport.IsFatalError(exception))
                {
                    throw;
                }
                return;
            }

            // The clause is built from the metadata rows, using the index of the ColumnName
            // column; no searchable column means an empty clause and no query.
            whereClause = GenerateWhereClause(dataSearchPatternConverted, schemaTable.Rows,
              schemaTable.Columns.IndexOf("ColumnName"));
            if (whereClause == string.Empty)
                return;

            try
            {
                if (operation.CancelRequested)
                    return;

                // Runs on the operation's command, so only rows the server already filtered with
                // LIKE are scanned by the regex below.
                reader = QueryHelper.ExecuteReader(operation.Command,
                  GetLookForDataQuery(info.FullName, whereClause), ConnectionSupport.ServerInformation);
                if (reader == null || operation.CancelRequested)
                    return;


                // The schema of the actual result set replaces the metadata, so column positions
                // below match the reader's fields.
                schemaTable = reader.GetSchemaTable();

                int totalRows = 0;
                int totalMatches = 0;
                DataTable dataTable = null;
                Dictionary<string, string> sqlPatterns = new Dictionary<string, string>();

                while (reader.Read())
                {
                    // Created on the first row only, with one column per reader field named from
                    // ColumnName, so an empty result builds no table.
                    if (dataTable == null)
                    {
                        dataTable = new DataTable();
                        dataTable.Locale = CultureInfo.InvariantCulture;
                        for (int column = 0; column < reader.FieldCount; column++)
                            dataTable.Columns.Add().ColumnName = schemaTable.Rows[column]["ColumnName"].ToString();
                    }
                    bool isFound = false;
                    string columnName = string.Empty, subCondition = string.Empty, columnValue = string.Empty;
                    var convertedRow = new List<object>();
                    for (int column = 0; column < reader.FieldCount; column++)
                    {
                        columnValue = string.Empty;
                        if (operation.CancelRequested)
                            return;
                        // Null values and column types rejected by CheckColumnType become empty
                        // strings, which keeps the row aligned with the table's columns.
                        if (reader.GetValue(column) == null ||
                          !CheckColumnType(Convert.ToInt32(schemaTable.Rows[column]["ProviderType"])))
                            convertedRow.Add(columnValue);
                        else
                        {
                            StringBuilder dataValue = new StringBuilder(GetDataValue(reader, column));
                            // Line breaks and nulls are removed, so a value split over several
                            // lines can still match as one string.
                            columnValue = dataValue
                              .Replace("\r\n", "")
                              .Replace("\n", "")
                              .Replace("\0", "")
                              .ToString();
                            RegexOptions options = System.Text.RegularExpressions.RegexOptions.Multiline;
                            if (!this.FindOptions.MatchCase)
                                options |= System.Text.RegularExpressions.RegexOptions.IgnoreCase;
                            MatchCollection matches = Regex.Matches(columnValue, dataSearchPattern, options);
                            if (matches.Count > 0)
                            {
                                columnName = schemaTable.Rows[column]["ColumnName"].ToString();
                                // One SQL sub-condition is recorded per matching column, formatted
                                // like the WHERE clause, and passed to the result.
                                if (!sqlPatterns.ContainsKey(columnName))
                                {
                                    subCondition = String.Format(
                                      GetSubCondition(Convert.ToInt32(schemaTable.Rows[column]["ProviderType"])),
                                      nameConverter.Validate(columnName, ValidateOptions.DoubleQuoted),
                                        dataSearchPatternConverted);
                                    sqlPatterns.Add(columnName, subCondition);
                                }
                                if (operation.CancelRequested)
                                    return;
                                isFound = true;
                                // Counts regex hits across all columns and rows, not matching
                                // rows.
                                totalMatches += matches.Count;
                            }
                            // Truncated to 2048 characters only after matching, so hits beyond
                            // that point are still counted.
                            if (columnValue.Length > 2048)
                            {
                                columnValue = columnValue.Substring(0, 2048);
                            }
                            convertedRow.Add(columnValue);
                        }
                    }
                    // Only rows with at least one matching column are stored in the table.
                    if (isFound)
                    {
                        totalRows++;
                        dataTable.Rows.Add(convertedRow.ToArray());
                    }
                    if (operation.CancelRequested)
                        return;
                }
                // A result is added only when at least one row matched; the stored rows are
                // serialized to XML for the cache.
                if (totalRows > 0)
                {
                    operation.StatusBarText(info.Database, info.Name, true);

                    var objectInfo = new DbObjectInfo(info.Database, info.Schema, info.Name, info.DbType, nameConverter: nameConverter);
                    AddResult(objectInfo, DataTableToString(dataTable), totalMatches, sqlPatterns);
                }
            }
            catch (Exception exception)
            {
                // Non-fatal errors during the read are swallowed, and rows collected so far are
                // not reported.
                if (ConnectionSupport.IsFatalError(exception))
                {
                    throw;
                }
            }
            finally
            {
                // Runs on every path, including the early returns taken on cancel.
                if (reader != null)
                    reader.Close();
            }
        }

        /// <summary>
        /// Generate a where query with like clause from datatable.
        /// </summary>
        /// <param name="pattern">Meaning query is searching</param>
        /// <param name="rows">DataRow collection containing a rows from DataTable</param>
        /// <param name="columnNumber">A table's column index for output</param>
        /// <returns></returns>
        protected string GenerateWhereClause(string pattern, DataRowCollection rows, int columnNumber)
        {
            StringBuilder whereBuilder = new StringBuilder();
            // Despite its name, the flag means a condition has already been written; later
            // conditions are prefixed with " OR ".
            bool first = false;
            int providerType;
            ISchemaObjectNameConverter nameConverter = ServiceManager.GetContainer(ConnectionSupport.Provider).Resolve<ISchemaObjectNameConverter>();

            foreach (DataRow row in rows)
            {
                providerType = Convert.ToInt32(row["ProviderType"]);
                // CheckColumnType is also applied in LookForData, so the SQL clause and the row
                // scan cover the same columns.
                if (CheckColumnType(providerType))
                {
                    whereBuilder.Append((first ? " OR " : " "));
                    // The template from GetSubCondition receives the quoted column name and the
                    // SQL pattern.
                    whereBuilder.AppendFormat(GetSubCondition(providerType),
                      nameConverter.Validate(row[columnNumber] as string, ValidateOptions.DoubleQuoted), pattern);
                    first = true;
                }
            }
            // For columns A and B with MatchCase off this gives " WHERE ( UPPER(A) LIKE 'p' OR
            // UPPER(B) LIKE 'p') ", with A and B quoted by the name converter.
            if (whereBuilder.Length > 0)
            {
                whereBuilder.Insert(0, " WHERE (");
                whereBuilder.Append(") ");
            }
            return whereBuilder.ToString();
        }

        /// <summary>
        /// This method can be override for column type checking
        /// </summary>
        /// <param name="type">Provider column type</param>
        /// <returns>True if selected column type used for look for search</returns>
        protected virtual bool CheckColumnType(int type)
        {
            // The base accepts every provider type; derived classes narrow it.
            return true;
        }

        /// <summary>
        /// Adds object to global result collection.
        /// </summary>
        protected void AddResult(string database, string owner, string ownerType,
          string objectName, string objectType, int location, string matchData)
        {
            // Schema is left empty and the owner and owner type are stored in the info; the result
            // gets empty match data.
            var info = new DbObjectInfo(database, String.Empty, objectName, objectType,
                owner, ownerType, ServiceManager.GetContainer(ConnectionSupport.Provider).Resolve<ISchemaObjectNameConverter>());
            AddResult(info, String.Empty);
        }

        protected void AddResult(DbObjectInfo info, string matchData, int matchesCount,
          Dictionary<string, string> sqlPatterns)
        {
            var result = new FindObjectResult(ConnectionSupport, info, matchesCount, sqlPatterns, fullTextCache);

            // Serialized rows are cached under the id of an object built from the result, the same
            // cache the result holds.
            fullTextCache.AddObject(result.CreateDbObject().GetObjectId(), matchData);

            // With CombineNameAndSource on, the result goes only to AddResultItem through the sync
            // invoker; if no handler is attached, it is not kept.
            if (CombineNameAndSource)
            {
                if (AddResultItem != null)
                {
                    syncInvoker.Invoke(AddResultItem, new object[] { result });
                }
            }
            else
            {
                Results.Add(result);
            }
            // Every result costs a 10 ms pause of the search thread; 500 results add 5 seconds.
            Thread.Sleep(10);
        }

        protected void AddResult(DbObjectInfo info, string matchData)
        {
            // This overload adds no cache entry; the match data travels with the result itself.
            var result = new FindObjectResult(ConnectionSupport, info, matchData, fullTextCache);

            if (CombineNameAndSource)
            {
                if (AddResultItem != null)
                {
                    syncInvoker.Invoke(AddResultItem, new object[] { result });
                }
            }
            else
            {
                Results.Add(result);
            }
            Thread.Sleep(10);
        }

        protected void AddResult(DbObjectInfo info, IEnumerable<Tuple<int, string>> matches, string ddl)
        {
            var result = new FindObjectResult(ConnectionSupport, info, matches, fullTextCache);
            // The formatted DDL is cached under the object's id, so line numbers in the matches
            // refer to this text.
            fullTextCache.AddObject(result.CreateDbObject().GetObjectId(), ddl);

            if (CombineNameAndSource)
            {
                if (AddResultItem != null)
                {
                    syncInvoker.Invoke(AddResultItem, new object[] { result });
                }
            }
            else
            {
                Results.Add(result);
            }
            Thread.Sleep(10);
        }

        protected virtual string GetSubCondition(int typeId)
        {
            // Placeholder {0} takes the quoted column name and {1} the SQL pattern; the UPPER form
            // matches the upper-cased search text, and typeId lets derived classes vary the
            // condition by type.
            return !this.FindOptions.MatchCase ? "UPPER({0}) LIKE '{1}'" : "{0} LIKE '{1}'";
        }
        #endregion


        #region Syncronizer
        /// <summary>
        /// Set once in StartSearch and used to raise AddResultItem.
        /// </summary>
        private ISynchronizeInvoke syncInvoker;
        private EventHandler<AsyncExceptionEventArgs> asyncExceptionEventHandler;
        /// <summary>
        /// Stays null until the first body search, and its null check gates the one-time setup in
        /// RunFullTextCheck.
        /// </summary>
        private IComparisonService comparisonService;
        private ISchemaComparisonOptions _schemaComparisonOptions;
        #endregion


        #region Backward compatibility methods

        void RunFullTextCheck()
        {
            // One-time setup: services, options and describer handlers are created only on the
            // first body search, so handlers are never subscribed twice.
            if (comparisonService == null)
            {
                var container = ServiceManager.GetContainer(ConnectionSupport.Provider);
                comparisonService = container.Resolve<IComparisonService>();
                _schemaComparisonOptions = comparisonService.Container.Resolve<ISchemaComparisonOptions>();

                fullTextSearchOperation = container.Resolve<IDbObjectDescriber>();
                fullTextSearchOperation.Failed +=
                  FullTextSearchOperation_Failed;
                fullTextSearchOperation.Error +=
                  FullTextSearchOperation_Error;

                // The provider helper adjusts the options first; each option below is then set
                // only if the provider reports it as supported.
                ServiceManager.GetContainer(ConnectionSupport.Provider).Resolve<IDbObjectScriptGenerationHelper>().TuneSynchronizationOptions(_schemaComparisonOptions);
                if (_schemaComparisonOptions.IsOptionSupported("UseSubSchemaNamePrefix"))
                {
                    _schemaComparisonOptions.SetValue("UseSubSchemaNamePrefix", true);
                }

                if (_schemaComparisonOptions.IsOptionSupported("ExcludeComments"))
                {
                    _schemaComparisonOptions.SetValue("ExcludeComments", true);
                }

                if (_schemaComparisonOptions.IsOptionSupported("IgnoreConstraintSystemNames"))
                {

                    _schemaComparisonOptions.SetValue("IgnoreConstraintSystemNames", false);
                }

                if (_schemaComparisonOptions.IsOptionSupported("IgnoreTableDMLTriggers"))
                {

                    _schemaComparisonOptions.SetValue("IgnoreTableDMLTriggers", false);
                }

            }
            // Reassigned on every run so that a changed ConnectionSupport is used by the
            // describer.
            fullTextSearchOperation.ConnectionSupport = connectionSupport;
        }

        void FullTextSearchOperation_Error(object sender, DbObjectErrorEventArgs e)
        {
            Tracer.WriteException(e.Exception);
            // Tells the describer to rethrow the error rather than go on after it has been logged.
            e.Action = ErrorAction.ReThrow;
        }

        void FullTextSearchOperation_Failed(object sender, AsyncExceptionEventArgs e)
        {
            // Stored for CheckCanceled, which throws it on the search thread.
            threadException = e.Exception;
        }

        protected virtual bool CanFormatObjectText(IDbObject dbObject)
        {
            // Source objects are excluded from reformatting, so their text is searched as
            // scripted.
            return !(dbObject is DbSourceObject);
        }

        string CheckedCorrectingOfObjectText(IDbObject dbObject, string ddl)
        {
            if (CanFormatObjectText(dbObject))
            {
                int charIndex = 0;
                // Leading control characters are skipped before formatting; "\r\n\tCREATE" is
                // formatted from index 3.
                while (charIndex < ddl.Length && char.IsControl(ddl[charIndex]))
                    charIndex++;
                ddl = CodeFormatter.FormatText(ddl.Substring(charIndex));
            }
            return ddl;
        }

        private string GetDataValue(System.Data.IDataReader reader, int i)
        {
            object tmp = reader.GetValue(i);
            // Byte arrays are decoded with the system default encoding; other values, including
            // DBNull, go through Convert.ToString.
            if (!Convert.IsDBNull(tmp) && (tmp is byte[]))
                return Encoding.Default.GetString(tmp as byte[]);
            else
                return Convert.ToString(tmp);
        }
        #endregion

        private void AsyncOperation_Failed(object sender, AsyncExceptionEventArgs e)
        {
            Tracer.WriteException(e.Exception);
            // Errors are always logged but shown to the user only when no cancel was requested.
            if (!e.AsyncOperation.CancelRequested)
                ServiceManager.HandleException(sender, e.Exception);
        }

        private void AsyncOperation_Release(FindObjectOperation operation)
        {
            // Detaches both handlers and clears the field only if it still refers to this
            // operation, so a newer operation started meanwhile is kept.
            operation.Failed -= this.asyncExceptionEventHandler;
            operation.Done -= AsyncOperation_Done;
            operation.TryDispose();
            if (this.operation == operation)
                this.operation = null;
        }

        void AsyncOperation_Done(object sender, AsyncOperationEventArgs e)
        {
            // Stop is raised before release, so listeners see it while the operation field is
            // still set.
            InvokeOperationStop(!e.AsyncOperation.HasCompleted || e.AsyncOperation.CancelRequested);
            AsyncOperation_Release((FindObjectOperation)sender);
        }
    }
}
