using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Devart.DbForge.QueryProfiler;
using Devart.Shell;
using Devart.Shell.Common.Utils;

namespace Devart.DbForge
{
    /// <summary>
    /// A SQL document: the SQL text in an editor, run on the document's connection by the provider's executor
    /// (Execute runs the script, Stop cancels it), with the rows of the last result in a grid and the outcome of
    /// each statement and the errors (with their line and position) in the messages; plans run through the
    /// provider's query profiler and show in a profiler page.
    /// </summary>
    public class SqlDocument : UserControl, ISqlDocument, ICommandTarget, IErrorProvider
    {
        private readonly CommandTarget commandTarget = new CommandTarget();
        private readonly CodeEditor editor = new CodeEditor { Dock = DockStyle.Fill, Name = "editor" };
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, Name = "grid" };
        private readonly TextBox messagesBox = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Name = "messages" };
        private readonly TabControl resultTabs = new TabControl { Dock = DockStyle.Fill };
        private readonly TabPage dataPage = new TabPage("Data");
        private readonly TabPage messagesPage = new TabPage("Output");
        private readonly TabControl viewTabs = new TabControl { Dock = DockStyle.Fill };
        private readonly TabPage codePage = new TabPage("Code");
        private readonly List<string> messages = new List<string>();
        private readonly List<IError> errors = new List<IError>();
        private readonly object resultSync = new object();
        private ISqlExecutor executor;
        private DataTable lastResult;
        private SqlProfilerDocumentViewControl profilerControl;
        private TabPage profilerPage;
        private bool modified;
        private Task running;
        private readonly ISqlCompleteWindowHostHelper completionHelper;

        public SqlDocument(IIocContainer container, string fileName, string initialView, Encoding encoding, IHierarchy hierarchy, INode item)
        {
            Container = container;
            Moniker = fileName;
            Encoding = encoding;
            Hierarchy = hierarchy;
            Node = item;
            InitialView = initialView;
            IsNew = true;
            Name = string.IsNullOrEmpty(fileName) ? "SQL" : Path.GetFileName(fileName);

            var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            var toolbar = new ToolStrip { Dock = DockStyle.Top };
            toolbar.Items.Add(new ToolStripButton("Execute", null, (s, e) => ExecuteAsync()) { Name = "btExecute" });
            toolbar.Items.Add(new ToolStripButton("Stop", null, (s, e) => Cancel()) { Name = "btStop" });
            split.Panel1.Controls.Add(editor);
            dataPage.Controls.Add(grid);
            messagesPage.Controls.Add(messagesBox);
            resultTabs.TabPages.Add(dataPage);
            resultTabs.TabPages.Add(messagesPage);
            split.Panel2.Controls.Add(resultTabs);
            codePage.Controls.Add(split);
            codePage.Controls.Add(toolbar);
            viewTabs.TabPages.Add(codePage);
            Controls.Add(viewTabs);
            editor.TextChanged += (s, e) =>
            {
                if (!LoadingDocument)
                    SetModified(true);
            };
            RegisterCommandHandlers();
            // Code completion attaches to the editor when the provider registers its host helper.
            if (container.IsRegistered<ISqlCompleteWindowHostHelper>())
                completionHelper = container.Resolve<ISqlCompleteWindowHostHelper>((ICodeEditor)editor, new SqlCompleteEnvironmentDescriptor(() => ConnectionSupport), (Control)editor);
        }

        public IIocContainer Container { get; }

        public string Moniker { get; private set; }

        public Encoding Encoding { get; private set; }

        public IHierarchy Hierarchy { get; }

        public INode Node { get; }

        public string InitialView { get; }

        public IDocumentWindow Window { get; set; }

        public bool Modified => modified;

        public bool IsNew { get; protected set; }

        public bool ReadOnly
        {
            get { return editor.ReadOnly; }
            set { editor.ReadOnly = value; }
        }

        protected bool LoadingDocument { get; set; }

        public IDataConnectionSupport ConnectionSupport { get; set; }

        public string DatabaseName { get; set; }

        public IAsyncSqlOperation AsyncSqlOperation => Executor;

        /// <summary>The editor of the SQL text.</summary>
        public ICodeEditor Editor => editor;

        /// <summary>The SQL text of the document.</summary>
        public string Sql
        {
            get { return editor.Text; }
            set { editor.Text = value; }
        }

        /// <summary>The executor of the provider (made on first use).</summary>
        public ISqlExecutor Executor
        {
            get
            {
                if (executor == null)
                {
                    executor = Container.Resolve<ISqlExecutor>();
                    executor.ErrorProvider = this;
                    executor.StatementExecuted += OnStatementExecuted;
                }
                return executor;
            }
        }

        /// <summary>The rows the last statement returned.</summary>
        public DataTable LastResult
        {
            get { lock (resultSync) return lastResult; }
        }

        public IList<string> Messages
        {
            get { lock (resultSync) return messages.ToList(); }
        }

        public IList<IError> Errors
        {
            get { lock (resultSync) return errors.ToList(); }
        }

        public bool IsExecuting => running != null && !running.IsCompleted;

        protected void SetModified(bool value)
        {
            modified = value;
        }

        public void Save(string moniker)
        {
            File.WriteAllText(moniker, editor.Text, Encoding ?? Encoding.UTF8);
            Moniker = moniker;
            IsNew = false;
            SetModified(false);
        }

        public virtual void Load(string moniker)
        {
            LoadingDocument = true;
            try
            {
                Encoding = Encoding ?? FileUtils.GetFileEncoding(moniker);
                using (FileStream stream = File.OpenRead(moniker))
                    LoadSqlCode(moniker, stream, (int)stream.Length);
                IsNew = false;
                SetModified(false);
            }
            finally
            {
                LoadingDocument = false;
            }
        }

        /// <summary>Puts the SQL text read from the stream into the editor. A document without a connection takes the
        /// active SQL document's (and its database), else the Database Explorer's current one.</summary>
        protected void LoadSqlCode(string moniker, Stream stream, int length)
        {
            var active = ServiceManager.Documents.ActiveDocument as ISqlDocument;
            if (ConnectionSupport == null && active?.ConnectionSupport != null)
            {
                ConnectionSupport = active.ConnectionSupport;
                DatabaseName = active.DatabaseName;
            }
            else if (ConnectionSupport == null)
                ConnectionSupport = ServiceManager.TryGetService<IExplorerService>()?.CurrentConnection?.ConnectionSupport;
            Moniker = moniker;
            Name = Path.GetFileName(moniker);
            using (var reader = new StreamReader(stream, Encoding ?? FileUtils.GetFileEncoding(moniker), true))
                editor.Text = reader.ReadToEnd();
        }

        /// <summary>With no connection the user is asked for one first; false when declined (nothing is to run).</summary>
        private bool EnsureConnection()
        {
            if (ConnectionSupport == null && ServiceManager.Messages.AskQuestion(this, SR.ConnectionRequired))
                ConnectionSupport = ServiceManager.GetService<IDataConnectionService>().PromptAndAddConnection(Guid.Empty, true)?.ConnectionSupport;
            return ConnectionSupport != null;
        }

        /// <summary>Runs the document's text (the selection when there is one) on a worker thread.</summary>
        public Task ExecuteAsync()
        {
            if (IsExecuting)
                return running;
            if (!EnsureConnection())
                return Task.CompletedTask;
            string script = editor.SelectionLength > 0 ? editor.SelectedText : editor.Text;
            lock (resultSync)
            {
                messages.Clear();
                errors.Clear();
                lastResult = null;
            }
            // The execution listeners (014) may check the script first and cancel it.
            var beforeExecute = new BeforeScriptExecuteEventArgs { Text = script, ProviderId = ConnectionSupport.Provider, Database = DatabaseName };
            ServiceManager.Events.GetEvent<BeforeScriptExecuteEvent>().Publish(beforeExecute);
            if (beforeExecute.CancelExecution)
                return Task.CompletedTask;
            ISqlExecutor sqlExecutor = Executor;
            sqlExecutor.ConnectionSupport = ConnectionSupport;
            sqlExecutor.Moniker = Moniker;
            running = Task.Run(() =>
            {
                DateTime start = DateTime.Now;
                ExecutionStatus status;
                try
                {
                    if (!string.IsNullOrEmpty(DatabaseName) && ConnectionSupport.Database != DatabaseName)
                        ConnectionSupport.ChangeDatabase(DatabaseName);
                    bool done = sqlExecutor.Execute(script);
                    lock (resultSync)
                        status = errors.Count > 0 ? ExecutionStatus.Error : !done ? ExecutionStatus.Canceled : ExecutionStatus.Success;
                    // A run that stopped on an error is an error run, not a canceled one.
                    AddMessage(status == ExecutionStatus.Error ? "Query executed with errors."
                               : done ? string.Format(CultureInfo.CurrentCulture, "Query executed successfully in {0:0.000} s.", (DateTime.Now - start).TotalSeconds)
                               : "Query execution stopped.");
                }
                catch (Exception e)
                {
                    AddMessage(e.Message);
                    status = ConnectionSupport.IsOpen ? ExecutionStatus.Error : ExecutionStatus.Disconnected;
                }
                RefreshViewLater();
                ServiceManager.Events.GetEvent<QueryExecutedEvent>().Publish(new QueryExecutedEventArgs
                {
                    Moniker = Moniker, FileName = Moniker, QueryText = script, Duration = DateTime.Now - start, Status = status,
                    ConnectionSupport = ConnectionSupport, Database = DatabaseName
                });
            });
            return running;
        }

        /// <summary>Stops the running script.</summary>
        public void Cancel()
        {
            if (IsExecuting)
                executor?.Cancel();
        }

        private void OnStatementExecuted(object sender, SqlStatementExecutedEventArgs e)
        {
            if (e.Error != null)
            {
                lock (resultSync)
                    errors.AddRange(e.Errors.OfType<IError>());
                foreach (IError error in e.Errors.OfType<IError>())
                {
                    var span = error.Value as TextSpan;
                    AddMessage(span == null ? error.Description : string.Format(CultureInfo.CurrentCulture, "Error (line {0}, position {1}): {2}", span.Start.Y + 1, span.Start.X + 1, error.Description));
                }
                if (e.Errors.Count == 0)
                    AddMessage(e.Error.Message);
                return;
            }
            if (e.Result != null)
            {
                lock (resultSync)
                    lastResult = e.Result;
                AddMessage(string.Format(CultureInfo.CurrentCulture, "{0} row(s) fetched.", e.Result.Rows.Count));
            }
            else if (e.RecordsAffected >= 0)
                AddMessage(string.Format(CultureInfo.CurrentCulture, "{0} row(s) affected.", e.RecordsAffected));
        }

        private void AddMessage(string text)
        {
            lock (resultSync)
                messages.Add(text);
        }

        private void RefreshViewLater()
        {
            if (IsHandleCreated && !IsDisposed)
                BeginInvoke((Action)RefreshView);
        }

        /// <summary>Shows the last result and the messages.</summary>
        public void RefreshView()
        {
            grid.DataSource = LastResult;
            messagesBox.Lines = Messages.ToArray();
            resultTabs.SelectedTab = Errors.Count > 0 || LastResult == null ? messagesPage : dataPage;
        }

        #region Query profiler

        protected IQueryProfiler Profiler { get; private set; }

        protected bool IsQueryProfilerEnabled => ServiceManager.Features.IsAvailable("QueryProfilerModule") && Container.IsRegistered<IQueryProfiler>();

        protected void CreateProfiler()
        {
            if (Profiler == null)
            {
                Profiler = Container.Resolve<IQueryProfiler>();
                // The profiler reports the server's message and cancels: it shows in the messages as the runs' errors do.
                Profiler.ErrorReported += (sender, e) =>
                {
                    AddMessage(e.Message);
                    RefreshView();
                    resultTabs.SelectedTab = messagesPage;
                    viewTabs.SelectedTab = codePage;
                };
            }
        }

        /// <summary>The profiler page of the document (made on first use).</summary>
        protected SqlProfilerDocumentViewControl CreateProfilerControl()
        {
            if (profilerControl == null)
            {
                profilerControl = new SqlProfilerDocumentViewControl(Container, this) { Dock = DockStyle.Fill };
                InitProfilerControl(profilerControl);
                profilerPage = new TabPage("Profiler");
                profilerPage.Controls.Add(profilerControl);
                viewTabs.TabPages.Add(profilerPage);
            }
            viewTabs.SelectedTab = profilerPage;
            return profilerControl;
        }

        public SqlProfilerDocumentViewControl ProfilerControl => profilerControl;

        protected virtual void InitProfilerControl(SqlProfilerDocumentViewControl profilerControl)
        {
        }

        protected virtual IQueryProfilingParameters GetProfilingParameters(bool planOnly) => null;

        /// <summary>Profiles the document's statement (the selection when there is one) and shows the run in the profiler page.</summary>
        protected void InvokeProfiling(IQueryProfilingParameters parameters)
        {
            if (!EnsureConnection())
                return;
            CreateProfiler();
            string statement = editor.SelectionLength > 0 ? editor.SelectedText : editor.Text;
            ConnectionSupport.Open();
            var connection = ConnectionSupport.LockIDbConnection(DatabaseName);
            IQueryProfilerElement element;
            try
            {
                element = Profiler.Profile(connection, statement, parameters ?? GetProfilingParameters(false));
            }
            finally
            {
                ConnectionSupport.UnlockIDbConnection(connection, true, false);
            }
            if (element == null)
                return;
            var control = CreateProfilerControl();
            control.BeginUpdate();
            try
            {
                control.AddItem(element);
            }
            finally
            {
                control.EndUpdate();
            }
        }

        #endregion

        #region Commands

        protected virtual void RegisterCommandHandlers()
        {
            RegisterCommandHandlers("Execute", "Document", (ICommand command, ref CommandStatus status, object param) => ExecuteAsync(), null);
            RegisterCommandHandlers("StopExecution", "Document", (ICommand command, ref CommandStatus status, object param) => Cancel(), null);
        }

        public void RegisterCommandHandlers(string commandName, string commandGroup, CommandHandler invoke, CommandHandler update)
        {
            commandTarget.RegisterCommandHandlers(commandName, commandGroup, invoke, update);
        }

        public string ShortcutContext => "Document";

        public CommandStatus InvokeCommand(ICommand command, object parameter)
        {
            if (!commandTarget.TryGetHandlers(command.Name, command.Group, out CommandHandler invoke, out _) || invoke == null)
                return CommandStatus.Unsupported;
            CommandStatus status = CommandStatus.Enabled;
            invoke(command, ref status, parameter);
            return status;
        }

        public CommandStatus UpdateCommand(ICommand command, object parameter)
        {
            if (!commandTarget.TryGetHandlers(command.Name, command.Group, out _, out CommandHandler update))
                return CommandStatus.Unsupported;
            CommandStatus status = CommandStatus.Enabled;
            update?.Invoke(command, ref status, parameter);
            return status;
        }

        #endregion

        #region IErrorProvider

        public IError AddError(ErrorCategory category, string description, string moniker, object value)
        {
            return new Devart.Shell.Common.Error(this, category, description, moniker, value);
        }

        public bool CanNavigate(IError error) => error.Value is TextSpan;

        /// <summary>Moves the caret to the place of the error.</summary>
        public void NavigateToError(IError error)
        {
            if (!(error.Value is TextSpan span) || span.Start.Y >= editor.Lines.Length)
                return;
            int offset = editor.GetFirstCharIndexFromLine(span.Start.Y) + span.Start.X;
            editor.Select(Math.Min(offset, editor.TextLength), 0);
            editor.Focus();
        }

        public void OnRemoveError(IError error)
        {
        }

        #endregion
    }
}
