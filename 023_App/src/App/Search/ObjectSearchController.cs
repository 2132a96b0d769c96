/*
 * Runs a database object search tool window. The constructor creates six presenters that all share
 * one SearchState and wires their events back here. It also creates an ObjectSearchOperation that
 * loads table-level objects for the checked databases. ChangeConnection first asks ConfirmStop
 * whether a running search may be interrupted. It then opens the connection on a worker task and,
 * back on the calling thread, InitializeConnection resolves a cached find provider and fills the
 * database and object type lists. RunSearch validates the search text and hands the settings to
 * the provider. OnSearchStopped can chain a second Source pass after an Objects pass before the
 * search counts as finished.
 */
using Devart.DbForge;
using Devart.DbForge.SqlSearch;
using Devart.DbForge.SqlSearch.ViewModel;
using Devart.Shell;
using Devart.Shell.Common.Utils;
using SqlSearch.Filters;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using AsyncOperation = Devart.Shell.Common.AsyncOperation.AsyncOperation;

namespace App.Search
{
    /// <summary>
    /// Implements IDatabaseInfo and passes itself to DatabaseSelectionModel, so that presenter can
    /// ask this controller about databases, for example through IsSystemDatabase.
    /// </summary>
    internal class ObjectSearchController : IDisposable, IDatabaseInfo
    {
        /// <summary>
        /// The single SearchState every presenter is built with; RunSearch and StartSearch read the
        /// search parameters from it, so replacing it would cut the presenters off from the search.
        /// </summary>
        private SearchState searchState;
        private SqlSearchToolWindow toolWindow;
        /// <summary>
        /// Provider for the current connection, taken from the providers cache; it stays null until
        /// InitializeConnection resolves one, and RunSearch, StartSearch, FillDatabases and
        /// FillObjectTypes assume it is set.
        /// </summary>
        private IDbObjectFindProvider findProvider;
        /// <summary>
        /// Контейнер для хранения провайдеров поиска
        /// </summary>
        private Hashtable providers;
        /// <summary>
        /// Current connection; its StateChange and PropertyChanged handlers are attached in
        /// InitializeConnection and detached in ChangeConnection and Dispose.
        /// </summary>
        private IDataConnectionSupport connection;
        /// <summary>
        /// Last connection OnConnectionChanged saw, used to skip refilling the lists when the same
        /// connection is reported again.
        /// </summary>
        private IDataConnectionSupport previousConnection;
        /// <summary>
        /// Объект, управляющий асинхронным выполнением задачи поиска объектов
        /// </summary>
        private ObjectSearchOperation searchOperation;
        /// <summary>
        /// Признак того, что подключение изменилось
        /// </summary>
        private bool connectionChanged;
        /// <summary>
        /// Chosen database; InitializeConnection sets it from the connection only while it is still
        /// null, and FillDatabases falls back to the connection's database when this value is empty
        /// or not in the list.
        /// </summary>
        private string selectedDatabase;
        /// <summary>
        /// Хранит ответ пользователя на отмену операции
        /// </summary>
        private bool? stopChoice;
        /// <summary>
        /// Resolved once, by EnsureContainer, from the first connection's provider; later
        /// connections keep this container even if their provider differs.
        /// </summary>
        private IIocContainer container;
        /// <summary>
        /// Модель представления для типов объектов поиска
        /// </summary>
        private ObjectTypeFilter objectTypesPresenter;
        /// <summary>
        /// Модель представления для баз данных
        /// </summary>
        private DatabaseSelectionModel databasesPresenter;
        /// <summary>
        /// Модель представления для искомых объектов
        /// </summary>
        private SearchScopeFilter tablesPresenter;
        /// <summary>
        /// Модель представления для панели поиска
        /// </summary>
        private SearchPanelPresenter searchPanelPresenter;
        /// <summary>
        /// Модель представления для результата поиска
        /// </summary>
        private SearchResultViewModel searchResults;
        /// <summary>
        /// Модель представления для списка результатов
        /// </summary>
        private SearchResultDetailsViewModel searchResultDetails;
        /// <summary>
        /// Cleared when a connection is set up, and set to the exception message when opening the
        /// connection fails.
        /// </summary>
        private string errorMessage;
        private string statusText;

        public ObjectSearchController(SqlSearchToolWindow window)
        {
            // A null stopChoice means the user has not been asked about stopping yet, so the next
            // ConfirmStop may show the question.
            stopChoice = null;
            connectionChanged = false;
            toolWindow = window;
            // The callback receives each database's loaded object names and groups and forwards
            // them to the tables presenter through OnDatabaseObjectsLoaded.
            searchOperation = new ObjectSearchOperation(new DatabaseObjectsCallback(OnDatabaseObjectsLoaded));
            ((AsyncOperation)searchOperation).Done += OnOperationDone;
            ((AsyncOperation)searchOperation).Failed += OnOperationFailed;
            // Providers are cached here by the connection's provider Guid, so switching back to a
            // provider already seen reuses its instance and handlers.
            providers = new Hashtable();
            searchState = new SearchState();
            // InitializePresenters reads searchState and the window's views, so it must run after
            // both are assigned.
            InitializePresenters();
        }

        public void Dispose()
        {
            // Stops any running provider search and object loading before the event handlers are
            // detached.
            Cancel();
            if (connection != null)
            {
                connection.StateChange -= OnConnectionStateChanged;
            }
            if (findProvider != null)
            {
                // Removing a method-group delegate works because a delegate for the same method on
                // the same presenter instance compares equal to the one added.
                findProvider.AddResultItem -= GetSearchResults().OnAddResult;
                findProvider.OperationStart -= OnSearchStarted;
                findProvider.OperationStop -= OnSearchStopped;
                findProvider.TryDispose();
            }
        }

        /// <summary>
        /// Модель представления для типов объектов поиска
        /// </summary>
        public ObjectTypeFilter GetObjectTypesPresenter()
        {
            return objectTypesPresenter;
        }

        private void SetObjectTypesPresenter(ObjectTypeFilter value)
        {
            objectTypesPresenter = value;
        }


        public DatabaseSelectionModel GetDatabasesPresenter()
        {
            return databasesPresenter;
        }

        private void SetDatabasesPresenter(DatabaseSelectionModel value)
        {
            databasesPresenter = value;
        }

        public SearchScopeFilter GetTablesPresenter()
        {
            return tablesPresenter;
        }

        private void SetTablesPresenter(SearchScopeFilter value)
        {
            tablesPresenter = value;
        }

        public SearchPanelPresenter GetSearchPanelPresenter()
        {
            return searchPanelPresenter;
        }

        private void SetSearchPanelPresenter(SearchPanelPresenter value)
        {
            searchPanelPresenter = value;
        }

        public SearchResultViewModel GetSearchResults()
        {
            return searchResults;
        }

        private void SetSearchResults(SearchResultViewModel value)
        {
            searchResults = value;
        }

        public SearchResultDetailsViewModel GetSearchResultDetails()
        {
            return searchResultDetails;
        }

        private void SetSearchResultDetails(SearchResultDetailsViewModel value)
        {
            searchResultDetails = value;
        }

        public string GetErrorMessage()
        {
            return errorMessage;
        }

        public void SetErrorMessage(string value)
        {
            errorMessage = value;
        }

        public string GetSelectedDatabase()
        {
            return selectedDatabase;
        }

        public void SetSelectedDatabase(string value)
        {
            // The change applies only if ConfirmStop allows it; the flag then makes the next
            // OnConnectionChanged refill the lists even for the same connection.
            if (ConfirmStop(false))
            {
                GetSearchResults().Clear();
                selectedDatabase = value;
                connectionChanged = true;
            }
        }

        public ObjectSearchMode GetObjectSearchMode()
        {
            return GetSearchPanelPresenter().ObjectSearchMode;
        }

        public void SetObjectSearchMode(ObjectSearchMode value)
        {
            // The mode is compared first so that setting the current mode never shows the stop
            // question.
            if (GetSearchPanelPresenter().ObjectSearchMode != value && ConfirmStop(false))
            {
                GetSearchPanelPresenter().ObjectSearchMode = value;
            }
        }

        public string GetStatusText()
        {
            return statusText;
        }

        public void SetStatusText(string value)
        {
            statusText = value;
        }
        /// <summary>
        /// Определяет, является ли БД системной.
        /// </summary>
        /// <param name="databaseName"></param>
        /// <returns></returns>
        public bool IsSystemDatabase(string databaseName)
        {
            return findProvider != null && findProvider.IsSystemDatabase(databaseName);
        }
        /// <summary>
        /// Установка источника данных. Запускает поиск провайдера.
        /// В добавок добавляет делегат в результат поиска.
        /// </summary>
        /// <param name="newConnection">Новый источник данных</param>
        public Task ChangeConnection(IDataConnectionSupport newConnection)
        {
            // Clearing the connection (null) forces the stop without asking; otherwise a refusal
            // returns null and leaves the old connection and its handlers in place.
            if (!ConfirmStop(newConnection == null))
            {
                return null;
            }

            if (connection != null)
            {
                connection.StateChange -= OnConnectionStateChanged;
                ((INotifyPropertyChanged)connection).PropertyChanged -= OnConnectionPropertyChanged;
            }

            connection = newConnection;

            if (connection == null)
            {
                // With no connection, search is disabled and the database list is emptied with no
                // current database.
                GetSearchPanelPresenter().SearchAllowed = false;
                GetDatabasesPresenter().SetDatabases(new List<string>(), string.Empty);
                return null;
            }


            // The connection is opened on a worker task so the UI thread is not blocked by a slow
            // open, and the rest of the setup runs back on the calling thread; callers get null
            // when nothing was started.
            return CheckConnectionAsync().ContinueWith(t =>
            {
                if (t.Result)
                {
                    InitializeConnection(newConnection);
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Runs on the calling thread once the check has opened the connection; it does not wait
        /// on a second check there, since that check's continuation needs this same thread.
        /// </summary>
        private void InitializeConnection(IDataConnectionSupport newConnection)
        {
            // Search stays allowed only while the shared state has at least one excluded name.
            GetSearchPanelPresenter().SearchAllowed = searchState.GetExcludedNames().Count > 0;
            SetErrorMessage(string.Empty);

            if (findProvider != null)
            {
                // The result handler is detached from the old provider before a provider is
                // resolved again, so a reused provider never adds each result twice.
                findProvider.AddResultItem -= GetSearchResults().OnAddResult;
            }

            if (connection != null)
            {
                connection.StateChange += OnConnectionStateChanged;
                // An existing selection survives a connection change; only a first setup takes the
                // connection's default database.
                if (selectedDatabase == null)
                {
                    selectedDatabase = newConnection.Database;
                }
                // FindProvider can return null when the platform does not support the provider;
                // setup stops there in that case.
                findProvider = FindProvider(newConnection);
                if (findProvider == null)
                {
                    return;
                }
                // Order matters: results are hooked before Initialize so nothing the provider
                // reports during initialization is lost.
                findProvider.AddResultItem += GetSearchResults().OnAddResult;
                EnsureContainer(newConnection.Provider);
                findProvider.Initialize();
                ((INotifyPropertyChanged)connection).PropertyChanged += OnConnectionPropertyChanged;
            }

            // Lists are filled only for an open connection; FillDatabases would otherwise show an
            // empty list.
            if (connection.IsOpen)
            {
                OnConnectionChanged();
            }
        }


        /// <summary>
        /// Проверяет, можно ли осуществлять поиск
        /// </summary>
        /// <returns></returns>

        public async Task<bool> CheckConnectionAsync()
        {
            // Returns false with no usable connection and true at once if it is already open,
            // without showing a wait state.
            if (connection == null || connection.DataConnection == null)
            {
                return false;
            }

            if (connection.IsOpen)
            {
                return true;
            }

            bool wasBusy = false;
            // The wait indicator is started only if none is active, and wasBusy makes sure only
            // the caller that started it ends it, so nested waits are not cut short.
            if (!toolWindow.IsWaiting())
            {
                toolWindow.BeginWait();
                wasBusy = true;
            }

            try
            {
                // OpenConnection runs on a thread-pool task; exceptions other than cancellation
                // come back here through the await.
                return await OpenConnectionAsync();
            }
            catch (Exception ex)
            {
                // A failed open is reported, disables search and shows the message, and the method
                // returns false instead of throwing.
                ServiceManager.HandleException(this, ex);
                GetSearchPanelPresenter().SearchAllowed = false;
                SetErrorMessage(ex.Message);
                return false;
            }
            finally
            {
                if (wasBusy)
                {
                    toolWindow.EndWait();
                }
            }
        }

        private void EnsureContainer(Guid provider)
        {
            // Also gives the details view model the same container, once.
            if (container == null)
            {
                container = ServiceManager.GetContainer(provider);
                GetSearchResultDetails().Container = container;
            }
        }

        /// <summary>
        /// Обработка изменения свойств подключения. Обновляет список баз данных.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnConnectionPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of the Schemas property refreshes the database list.
            if (e.PropertyName.Equals("Schemas"))
            {
                // Off the UI thread, a new task calls the synchronous invoke, so the thread that
                // raised the event does not block while FillDatabases runs on the UI thread.
                if (ServiceManager.SyncInvoke.InvokeRequired)
                {
                    Task.Factory.StartNew(InvokeFillDatabases);
                    return;
                }
                FillDatabases();
            }
        }

        /// <summary>
        /// Начинает поиск вновь
        /// </summary>

        public void RunSearch()
        {
            // Rejects malformed escapes or patterns the regex builder refuses, with a warning that
            // shows the text.
            if (!IsValidSearchString(searchState.SearchString, searchState.ObjectSearchMode, searchState.GetIncludeSystemObjects(), searchState.GetUseRegex()))
            {
                ServiceManager.Messages.ShowWarning(null, string.Format(CommonServicesSR.FindObjectForm_Invalid_DataMask, searchState.SearchString));
                return;
            }

            // Also rejects empty text and, outside Objects mode with the system-objects flag set,
            // text made only of asterisks; for example "**" in Source mode then warns instead of
            // searching.
            if (String.IsNullOrEmpty(searchState.SearchString) ||
                (searchState.ObjectSearchMode != ObjectSearchMode.Objects &&
                 String.IsNullOrEmpty(searchState.SearchString.Trim('*')) &&
                 searchState.GetIncludeSystemObjects()))
            {
                ServiceManager.Messages.ShowWarning(null, string.Format(CommonServicesSR.FindObjectForm_Invalid_DataMask, searchState.SearchString));
                return;
            }

            // Both result views are reset for the provider's connection before the provider
            // starts, so old items do not mix with new ones.
            GetSearchResults().PrepareToResult(findProvider.ConnectionSupport, true);
            GetSearchResultDetails().PrepareToResult(findProvider.ConnectionSupport, searchState.SearchString, searchState.GetWholeWord(), searchState.GetUseRegex(), searchState.GetIncludeSystemObjects());

            StartSearch(searchState.ObjectSearchMode, true);
        }




        /// <summary>
        /// Ожидает прекращения операции поиска
        /// </summary>

        public void WaitForSearchToStop()
        {
            // Pumps Windows messages every 100 ms so the provider's stop event and the operation's
            // completion can arrive on the UI thread; other UI handlers may also run during this
            // loop.
            while (GetSearchPanelPresenter().SearchProcessing || !((AsyncOperation)searchOperation).IsDone)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            // Results are cleared only after both the provider search and the object loading have
            // finished.
            GetSearchResults().Clear();
        }


        /// <summary>
        /// Метод для отмены выполнения потока
        /// </summary>

        public void Cancel()
        {
            // Both a provider search and object loading can be running at once; each is cancelled
            // only if it is active.
            if (GetSearchPanelPresenter().SearchProcessing)
            {
                CancelProviderOperation();
            }

            if (!((AsyncOperation)searchOperation).IsDone)
            {
                ((AsyncOperation)searchOperation).Cancel();
            }
        }

        public void ResetStopChoice()
        {
            // After this, the next ConfirmStop asks the user again instead of reusing the stored
            // answer.
            stopChoice = null;
        }
        /// <summary>
        /// Метод для аснхронного определения признака того, можно ли начать поиск
        /// </summary>
        /// <returns></returns>
        private Task<bool> OpenConnectionAsync()
        {
            // Opens the connection on a thread-pool thread so a slow open does not freeze the
            // window.
            return Task.Run(new Func<bool>(OpenConnection));
        }



        /// <summary>
        /// Прекращает выполнение потока поиска
        /// </summary>

        private void CancelProviderOperation()
        {
            findProvider.CancelOperation();
        }
        /// <summary>
        /// Заполнение при смене подключения
        /// </summary>

        private void OnConnectionChanged()
        {
            // Example: the same connection reported twice with connectionChanged false makes the
            // second call return without refilling; SetSelectedDatabase or a cancelled load sets
            // the flag and forces the refill.
            var sameConnection = connection == previousConnection;
            previousConnection = connection;
            if (sameConnection && !connectionChanged)
            {
                return;
            }

            FillObjectTypes();
            // FillDatabases clears connectionChanged, so it comes last in this method.
            FillDatabases();
        }

        private void StartSearch(ObjectSearchMode mode, bool newSearch)
        {
            // The mode is stored because OnSearchStopped reads it to decide whether to chain a
            // Source pass.
            searchState.ObjectSearchMode = mode;
            var options = new FindOptions { MatchCase = searchState.GetWholeWord(), MatchWholeWord = searchState.GetUseRegex(), UseWildCards = searchState.GetIncludeSystemObjects(), OutputAsText = false };
            // Every owner is searched only when all databases are selected and there is more than
            // one; with select-all over a single database this is false.
            options.CheckAllOwners = GetDatabasesPresenter().SelectAll == CheckState.Checked &&
                              GetDatabasesPresenter().GetDatabases().Count > 1;

            findProvider.FindOptions = options;

            // The excluded names are copied into an array, so later edits to the state do not
            // change a search already configured.
            findProvider.OwnerObjects = searchState.GetExcludedNames().ToArray();

            findProvider.FindWhat = searchState.SearchString;
            findProvider.CombineNameAndSource = true;

            switch (searchState.ObjectSearchMode)
            {
                // Objects mode matches by name: the types are the state's matched names and the
                // name filter is the search text.
                case ObjectSearchMode.Objects:
                    findProvider.FindObjects = null;
                    findProvider.FindTypes = searchState.GetMatchedNames();
                    findProvider.NameFilter = findProvider.FindWhat;
                    break;
                // Source mode has no name filter; the provider's types for this mode are narrowed
                // to the matched names through IsMatchedType.
                case ObjectSearchMode.Source:
                    findProvider.FindObjects = null;
                    findProvider.NameFilter = String.Empty;

                    var types = findProvider.GetSearchObjectTypes(searchState.ObjectSearchMode);
                    findProvider.FindTypes = types.Where(IsMatchedType).ToList();
                    break;
                case ObjectSearchMode.Both:
                    // Passes null instead of the group list only when the tables presenter has
                    // everything selected and there is more than one group; a single group is
                    // always passed as a list.
                    findProvider.FindObjects = GetTablesPresenter().SelectAll && searchState.GetObjectGroups().Count > 1 ? null : searchState.GetObjectGroups();
                    findProvider.NameFilter = String.Empty;
                    findProvider.FindTypes = findProvider.GetSearchObjectTypes(searchState.ObjectSearchMode);
                    break;
            }

            // newSearch is false when this call continues an Objects pass as a Source pass.
            findProvider.StartSearch(searchState.ObjectSearchMode, newSearch);
        }



        /// <summary>
        /// Инициализация ViewModel
        /// </summary>

        private void InitializePresenters()
        {
            // Every presenter gets the same searchState; the databases presenter also gets this
            // controller as its IDatabaseInfo.
            SetObjectTypesPresenter(new ObjectTypeFilter(searchState, toolWindow.ObjectsTypeView));
            SetDatabasesPresenter(new DatabaseSelectionModel(searchState, toolWindow.DatabasesView, this));
            SetTablesPresenter(new SearchScopeFilter(searchState, toolWindow.TablesView));
            SetSearchPanelPresenter(new SearchPanelPresenter(searchState, toolWindow.SearchPanelView));
            SetSearchResultDetails(new SearchResultDetailsViewModel(searchState, toolWindow.SearchResultDetailsView));
            SetSearchResults(new SearchResultViewModel(searchState, toolWindow.SearchResultView));

            // Result selection and item-count changes flow to the details view through
            // OnSearchResultsPropertyChanged.
            GetSearchResults().PropertyChanged += OnSearchResultsPropertyChanged;
            GetSearchPanelPresenter().PropertyChanged += OnSearchPanelPropertyChanged;
            GetSearchPanelPresenter().AddSearchHandler(OnSearchRequested);
            GetSearchPanelPresenter().AddStopHandler(OnStopRequested);
            GetDatabasesPresenter().AddSelectionChangedHandler(OnDatabasesChanged);
        }

        /// <summary>
        /// Обработка события внесения изменений в настройки поиска
        /// </summary>
        private async Task LoadDatabaseObjectsAsync()
        {
            // Does nothing unless the tables presenter is marked as loading, which
            // OnDatabasesChanged sets just before calling here.
            if (GetTablesPresenter().GetIsLoading())
            {
                // Outside Both mode no objects are loaded and the loading flag is set again.
                if (GetSearchPanelPresenter().ObjectSearchMode != ObjectSearchMode.Both)
                {
                    GetTablesPresenter().SetIsLoading(true);
                }
                else
                {
                    // In Both mode the table selection is reset before objects are reloaded for
                    // the checked databases.
                    GetTablesPresenter().ResetSelection();
                    bool wasBusy = false;
                    if (!toolWindow.IsWaiting())
                    {
                        toolWindow.BeginWait();
                        wasBusy = true;
                    }

                    try
                    {
                        // The checked databases are copied to an array at start; each database's
                        // objects arrive through OnDatabaseObjectsLoaded while this runs.
                        Task loading = searchOperation.StartSearch(GetDatabasesPresenter().GetCheckedDatabases().ToArray(), findProvider);
                        await loading;
                    }
                    finally
                    {
                        // The window's type list is refreshed only by the caller that started the
                        // wait state, after the load finishes or fails.
                        if (wasBusy)
                        {
                            toolWindow.EndWait();
                            toolWindow.UpdateTypeList();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Search is allowed only while at least one database is checked; the handler is async
        /// void, so exceptions from the load surface on the UI context.
        /// </summary>
        private async void OnDatabasesChanged(object sender, EventArgs e)
        {
            GetTablesPresenter().SetIsLoading(true);
            GetSearchPanelPresenter().SearchAllowed = GetDatabasesPresenter().GetCheckedDatabases().Count() > 0;
            await LoadDatabaseObjectsAsync();
        }



        /// <summary>
        /// Обработка изменения режима поиска
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void OnSearchPanelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.Equals(e.PropertyName, "ObjectSearchMode"))
            {
                // A mode change resets both result views for the current connection without
                // starting a search, then reloads objects for the new mode.
                GetSearchResults().PrepareToResult(connection, false);
                GetSearchResultDetails().PrepareToResult(connection);
                await LoadDatabaseObjectsAsync();
                toolWindow.UpdateObjectsTypeContainer();
            }
        }


        /// <summary>
        /// Заполнение списка баз данных
        /// </summary>

        private void FillDatabases()
        {
            // Clearing the flag here marks the lists as current for the connection.
            connectionChanged = false;
            ICollection<string> databases;
            string currentDatabase;
            if (!findProvider.ConnectionSupport.IsOpen)
            {
                // A closed connection gives an empty database list instead of querying the
                // provider.
                IList<string> empty = new string[0];
                databases = empty;
            }
            else
            {
                databases = findProvider.GetAvailableDatabases();
            }

            // Example: selected "A" with databases ["B","C"] gives the connection's Database;
            // selected "B" keeps "B".
            currentDatabase = string.IsNullOrEmpty(GetSelectedDatabase()) || !databases.Contains(GetSelectedDatabase()) ? findProvider.ConnectionSupport.Database : GetSelectedDatabase();
            GetDatabasesPresenter().SetDatabases(databases, currentDatabase);
        }



        private void FillObjectTypes()
        {
            // Types are bucketed by the provider's group name and keep their order within each
            // bucket; for example types T1, T2, T3 with T1 and T3 in group G give G: [T1, T3].
            var types = findProvider.GetSearchObjectTypes(ObjectSearchMode.Objects);
            var groups = new Dictionary<string, List<string>>();

            foreach (var type in types)
            {
                var typeGroupName = findProvider.GetTypeGroupName(type);

                if (!groups.ContainsKey(typeGroupName))
                {
                    groups.Add(typeGroupName, new List<string>());
                }

                groups[typeGroupName].Add(type);
            }

            GetObjectTypesPresenter().Populate(groups, findProvider);
        }

        private bool IsValidSearchString(string searchString, ObjectSearchMode mode, bool useWildCards, bool matchWholeWord)
        {
            // First pass: a backslash may only escape ?, * or another backslash; "a\*b" passes,
            // while "a\x" and a trailing "\" fail.
            string escapable = "?*\\";
            for (var i = 0; i < searchString.Length; i++)
            {
                if (searchString[i] == '\\')
                {
                    if (i < searchString.Length - 1)
                    {
                        if (escapable.IndexOf(searchString[i + 1]) < 0)
                        {
                            return false;
                        }
                        // Skips the escaped character, so in "\\*" the second backslash is
                        // consumed and the "*" is read as a plain character.
                        i++;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            // Second pass: the text is rejected if building a regex pattern from it throws
            // ArgumentException; the built pattern itself is discarded.
            try
            {
                if (mode == ObjectSearchMode.Objects)
                {
                    MiscUtils.GetRegexpPattern(searchString, useWildCards, matchWholeWord, true);
                }
                else
                {
                    bool hasWildCards = MiscUtils.WildCardExist(searchString);
                    MiscUtils.GetRegexpPattern(searchString, true, hasWildCards, true);
                }
            }
            catch (ArgumentException)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Метод вопрос пользователю, если операция выполняется, то он отвечает, прерывать её или нет
        /// </summary>
        /// <param name="force">Если true, метод будет возвращать true, при отсутствии ответа</param>
        /// <returns></returns>
        private bool ConfirmStop(bool force)
        {
            // A stored answer is reused without asking; a stored yes cancels and waits again on
            // every call.
            if (stopChoice.HasValue)
            {
                if (stopChoice.Value)
                {
                    Cancel();
                    WaitForSearchToStop();
                }
                return stopChoice.Value;
            }

            // The user is asked only when the call is not forced and a search is running; any
            // button other than the first (Yes) stores no and refuses.
            if (!force
                && GetSearchPanelPresenter().SearchProcessing
                && ServiceManager.Messages.ShowMessage(null, CommonServicesSR.FindObjectQuestionToStop, ServiceManager.Messages.DefaultCaption, new[] { GlossaryRes.YesButton, GlossaryRes.NoButton }, 0, 1, MessageIcon.Question) != 0)
            {
                stopChoice = false;
                return false;
            }

            // Reached when forced, when nothing is running, or on Yes; in every case the stored
            // answer becomes yes until ResetStopChoice.
            Cancel();
            WaitForSearchToStop();
            stopChoice = true;
            return true;
        }


        /// <summary>
        /// Метод поиска провайдера
        /// </summary>
        /// <param name="support"></param>
        /// <returns></returns>
        private IDbObjectFindProvider FindProvider(IDataConnectionSupport support)
        {
            IDbObjectFindProvider provider;

            // A failed resolution, whether it throws NotSupportedException or returns null, is not
            // cached, so the next call for that provider tries again.
            if (!providers.ContainsKey(support.Provider))
            {
                try
                {
                    provider = IocContainerExtentions.Resolve<IDbObjectFindProvider>(ServiceManager.GetContainer(support.Provider));
                }
                catch (NotSupportedException)
                {
                    provider = null;
                }

                if (provider == null)
                {
                    return null;
                }

                // Start and stop handlers are attached once, when the provider enters the cache,
                // and are shared by every later connection using it.
                provider.OperationStart += OnSearchStarted;
                provider.OperationStop += OnSearchStopped;
                providers.Add(support.Provider, provider);
            }
            else
            {
                provider = (IDbObjectFindProvider)providers[support.Provider];
            }

            // Set on every call, so a cached provider always works on the connection passed in.
            provider.ConnectionSupport = support;
            return provider;
        }

        private void OnDatabaseObjectsLoaded(string database, IEnumerable<string> names, IEnumerable<string> groups)
        {
            GetTablesPresenter().NotifySelectionAdded(database, names, groups);
        }

        private void OnOperationDone(object sender, AsyncOperationEventArgs e)
        {
            // After a cancellation (see OnOperationFailed) the loading flag is left set and the
            // lists wait for a refill.
            if (!connectionChanged)
            {
                GetTablesPresenter().SetIsLoading(false);
            }
        }

        private void OnConnectionStateChanged(object sender, EventArgs e)
        {
            ((AsyncOperation)searchOperation).Cancel();
        }
        private void OnSearchStarted(object sender, EventArgs e)
        {
            // The guard keeps a chained Source pass from resetting grouping and the found count,
            // since SearchProcessing stays true between the two passes.
            if (!GetSearchPanelPresenter().SearchProcessing)
            {
                GetSearchResults().UseGroup = false;
                GetSearchResultDetails().FoundObjectsCount = 0;
                GetSearchPanelPresenter().SearchProcessing = true;
                toolWindow.UpdateViews();
            }
        }
        private void OnSearchStopped(object sender, EventArgs<bool> e)
        {
            // An Objects pass that stops with a false value chains a Source pass with the same
            // settings and returns before search processing is cleared.
            if (searchState.ObjectSearchMode == ObjectSearchMode.Objects && !e.Value && findProvider.CombineNameAndSource)
            {
                StartSearch(ObjectSearchMode.Source, false);
                return;
            }

            GetSearchPanelPresenter().SearchProcessing = false;
            if (searchState.ObjectSearchMode == ObjectSearchMode.Source)
            {
                // Restores Objects mode after a Source pass, so the next RunSearch starts from
                // Objects again.
                searchState.ObjectSearchMode = ObjectSearchMode.Objects;
            }
            GetSearchResults().OnSearchCompleted();
            toolWindow.UpdateViews();
        }
        private void OnSearchResultsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.Equals(e.PropertyName, "SelectedItem"))
            {
                // Keeps the details view showing the item selected in the results.
                GetSearchResultDetails().SearchResultItem = GetSearchResults().SelectedItem;
            }
            else if (string.Equals(e.PropertyName, "Items"))
            {
                GetSearchResultDetails().FoundObjectsCount = GetSearchResults().Items.Count;
            }
        }
        private void OnStopRequested(object sender, EventArgs e)
        {
            // Stops only the provider search; object loading keeps running.
            CancelProviderOperation();
        }

        private async void OnSearchRequested(object sender, EventArgs e)
        {
            // The connection is opened, or checked, first; an async void handler lets the UI
            // thread stay free during the open.
            bool connected = await CheckConnectionAsync();
            if (connected)
            { this.RunSearch(); }
        }
        private void OnOperationFailed(object sender, AsyncExceptionEventArgs e)
        {
            if (e.Exception is OperationCanceledException)
            {
                // A cancelled load marks the lists as stale, so OnOperationDone keeps the loading
                // flag and the next OnConnectionChanged refills them.
                connectionChanged = true;
            }
        }

        private void InvokeFillDatabases()
        {
            // Runs FillDatabases synchronously through the shared invoker on its thread.
            ServiceManager.SyncInvoke.Invoke(new MethodInvoker(FillDatabasesCore), null);
        }
        private void FillDatabasesCore()
        {
            FillDatabases();
        }

        private bool OpenConnection()
        {
            if (connection == null || connection.DataConnection == null)
            {
                return false;
            }

            try
            {
                // Open is skipped if another path already opened the connection.
                if (!connection.IsOpen)
                {
                    connection.Open();
                }
            }
            catch (OperationCanceledException)
            {
                // A cancelled open reports false; other exceptions reach CheckConnectionAsync.
                return false;
            }
            // The result is the connection's state after the attempt, not only whether Open
            // returned.
            return connection.IsOpen;
        }



        private bool IsMatchedType(string type)
        {
            // Used as the filter for Source-mode types; a type passes only if it is among the
            // state's matched names.
            return searchState.GetMatchedNames().Contains(type);
        }
    }
}
