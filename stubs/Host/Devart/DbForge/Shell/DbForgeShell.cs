// Stand-in for the host IDE framework (Devart.DbForge.Shell.DbForgeShell): the standalone shell. Start has the
// product apply its licence state (no dialog), sets the features (InitializeFeatures), loads the part assemblies
// beside the program and runs their registrations; a command-line verb named in argv runs headless and gives the exit
// code; otherwise it builds the main window (menus and toolbars from the registered bars and commands, tool windows,
// document tabs), starts the [Module] classes and, on the first idle once the main window has a handle, asks the
// product to validate its licence.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.DbForge.Core.Trial;
using Devart.Shell;
using Devart.Shell.Integration.Interfaces;
using Devart.Shell.Studio;

namespace Devart.DbForge.Shell
{
    public class DbForgeShell : IShell, ICommandsIntegration, IDisposable
    {
        private readonly StudioInitParameters parameters;
        private readonly List<IModule> modules = new List<IModule>();
        private IActivationCommands activationCommands;
        private MainForm mainForm;
        private Exception idleFailure;
        private bool validated;

        public DbForgeShell(StudioInitParameters parameters)
        {
            this.parameters = parameters;
        }

        public StudioInitParameters Parameters => parameters;

        public IProductInfo ProductInfo => parameters.ProductInfo;

        public IdeType IdeType => IdeType.Standalone;

        public CultureInfo Culture => CultureInfo.CurrentUICulture;

        /// <summary>The shell's own command target: handlers registered here run the main window's commands.</summary>
        public CommandTarget CommandTarget => ((CommandsService)ServiceManager.Commands).Target;

        public ICommandService Commands => ServiceManager.Commands;

        public ICommandBarService CommandBars => ServiceManager.CommandBars;

        public IActivationCommands ActivationCommands => activationCommands;

        /// <summary>The modules the shell started, in start order.</summary>
        public IList<IModule> Modules => modules;

        public MainForm MainForm => mainForm;

        /// <summary>The exit code of a command-line verb this run served (null: a GUI run).</summary>
        public int? ExitCode { get; private set; }

        public event CancelEventHandler Closing;

        public event EventHandler Unload;

        public string GetRegistryRoot() => "Software\\" + (parameters.ApplicationName ?? "Studio") + "\\";

        public string GetDirectory(ShellDirectoryType type)
        {
            string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), parameters.ApplicationName ?? "Studio");
            string folder = type == ShellDirectoryType.Data ? root : Path.Combine(root, type.ToString());
            Directory.CreateDirectory(folder);
            return folder;
        }

        public void Restart()
        {
            mainForm?.Close();
            string program = Assembly.GetEntryAssembly()?.Location ?? GetType().Assembly.Location;
            // Under Mono the program is started through the runtime.
            if (Type.GetType("Mono.Runtime") != null)
                System.Diagnostics.Process.Start("mono", "\"" + program + "\"");
            else
                System.Diagnostics.Process.Start(program);
        }

        public virtual void RegisterCommands(ICommandsIntegration integration)
        {
        }

        protected virtual void InitializeFeatures(IFeaturesContainer container)
        {
        }

        protected virtual void RegisterCommandHandlers()
        {
        }

        protected virtual IActivationCommands CreateActivationCommands() => null;

        /// <summary>The host's own commands: New Connection (the start page invokes it): the connection service's prompt;
        /// Print and Select All, which the active document handles; Export Data (feature DataExport): the provider's
        /// export wizard.</summary>
        private void RegisterHostCommands()
        {
            ServiceManager.Commands.AddCommand("Connection_AddConnection", "Connection", "Database", "New Connection...", null, -1);
            (ServiceManager.Commands as CommandsService)?.Target.RegisterCommandHandlers("Connection_AddConnection", "Connection",
                (ICommand command, ref CommandStatus status, object param) => ServiceManager.GetService<IDataConnectionService>().PromptAndAddConnection(Guid.Empty, true), null);
            ServiceManager.Commands.AddCommand("Print", "Standard", "File", "&Print...", null, -1);
            ServiceManager.Commands.AddCommand("SelectAll", "Edit", "Edit", "Select &All", null, -1);
            if (ServiceManager.Features.IsAvailable("DataExport"))
            {
                ServiceManager.Commands.AddCommand("DataExport", "Database", "Database", "Export Data...", null, -1);
                (ServiceManager.Commands as CommandsService)?.Target.RegisterCommandHandlers("DataExport", "Database",
                    (ICommand command, ref CommandStatus status, object param) => ExportData(), null);
            }
        }

        /// <summary>Runs the data export wizard of the registered provider (PostgreSQL) on the connection selected in the
        /// Database Explorer.</summary>
        private void ExportData()
        {
            var wizard = ServiceManager.GetContainer(ServiceManager.Container.Resolve<IDatabaseProvider>().Id).Resolve<IWizard>("DataExportWizard");
            IDataConnection connection = ServiceManager.TryGetService<IExplorerService>()?.CurrentConnection;
            if (wizard is Wizards.DbForgeWizard dbWizard && connection != null)
                dbWizard.ConnectionSupport = connection.ConnectionSupport;
            using (var form = (Form)wizard)
                form.ShowDialog(mainForm);
        }

        public void Start() => Start(Environment.GetCommandLineArgs().Skip(1).ToArray());

        public void Start(string[] args)
        {
            ServiceManager.RegisterService<IShell>(this);
            if (ServiceManager.TryGetService<IEventsService>() == null)
                ServiceManager.RegisterService<IEventsService>(ServiceManager.Events);
            // The product applies its licence state first, with no dialog: the licence in force gives the edition and
            // so the features. The product info it reads comes from the program's own registration.
            ServiceManager.RegisterParts(new[] { GetType().Assembly });
            (ProductInfo as ILicenseInfo)?.ValidateLicense(false);
            InitializeFeatures(ServiceManager.Features);
            IList<Assembly> assemblies = ServiceManager.LoadPartAssemblies(GetType().Assembly);
            ServiceManager.RegisterParts(assemblies);
            // The providers and the saved connections (the registered provider is the default one).
            if (ServiceManager.TryGetService<IDatabaseProviderService>() == null)
                ServiceManager.RegisterService<IDatabaseProviderService>(new DatabaseProviderService());
            if (ServiceManager.TryGetService<IDataConnectionService>() == null)
                ServiceManager.RegisterService<IDataConnectionService>(new DataConnectionService(
                    ServiceManager.Container.IsRegistered<IDatabaseProvider>() ? ServiceManager.Container.Resolve<IDatabaseProvider>().Id : Guid.Empty));

            // A verb runs headless.
            int? exitCode = CommandLineHost.TryRun(args, assemblies);
            if (exitCode != null)
            {
                ExitCode = exitCode;
                Environment.ExitCode = exitCode.Value;
                return;
            }

            Application.EnableVisualStyles();
            if (ServiceManager.TryGetService<IUIContextsService>() == null)
                ServiceManager.RegisterService<IUIContextsService>(new UIContextsService());
            if (ServiceManager.TryGetService<IMefService>() == null)
                ServiceManager.RegisterService<IMefService>(new MefService());
            if (ServiceManager.TryGetService<ICategoryService>() == null)
                ServiceManager.RegisterService<ICategoryService>(new CategoryService());
            if (ServiceManager.TryGetService<INotificationService>() == null)
                ServiceManager.RegisterService<INotificationService>(new NotificationService());
            AnalyticsServiceHost.Start();

            mainForm = new MainForm(this) { Text = parameters.MainFormCaption ?? parameters.ApplicationName };
            ServiceManager.MainWindow = mainForm;
            ServiceManager.SyncInvoke = new Dispatcher(mainForm);
            ServiceManager.RegisterService<IWindowService>(mainForm);

            RegisterCommands(this);
            RegisterCommandHandlers();
            RegisterHostCommands();
            activationCommands = CreateActivationCommands();
            StartModules(assemblies);
            AddDocumentFactories(assemblies);
            mainForm.AddToolWindows(assemblies);
            mainForm.BuildBars();

            Application.Idle += OnFirstIdle;
            try
            {
                Application.Run(mainForm);
            }
            finally
            {
                Application.Idle -= OnFirstIdle;
                StopModules();
                Unload?.Invoke(this, EventArgs.Empty);
                AnalyticsServiceHost.Stop();
            }
            if (idleFailure != null)
                throw idleFailure;
        }

        /// <summary>Creates and starts the [Module] classes of the assemblies whose feature is available.</summary>
        public void StartModules(IEnumerable<Assembly> assemblies)
        {
            foreach (Type type in assemblies.SelectMany(ServiceManager.GetLoadableTypes)
                .Where(t => !t.IsAbstract && typeof(IModule).IsAssignableFrom(t)))
            {
                var attribute = type.GetCustomAttribute<ModuleAttribute>(false);
                if (attribute == null || attribute.IsShell || (attribute.Feature != null && !ServiceManager.Features.IsAvailable(attribute.Feature)))
                    continue;
                try
                {
                    modules.Add((IModule)Activator.CreateInstance(type, true));
                    (ServiceManager.Modules as ModulesService)?.Add(attribute.Id);
                }
                catch (Exception e)
                {
                    ServiceManager.TraceException(this, e);
                }
            }
            RunModules(m => m.Attach());
            RunModules(m => m.InitializeCommands());
            RunModules(m => m.Setup());
        }

        /// <summary>The [DocumentFactory] classes (feature available) make the documents of the document service.</summary>
        public static void AddDocumentFactories(IEnumerable<Assembly> assemblies)
        {
            if (!(ServiceManager.Documents is DocumentService documents))
                return;
            foreach (Type type in assemblies.SelectMany(ServiceManager.GetLoadableTypes).Where(t => !t.IsAbstract && typeof(IDocumentCreator).IsAssignableFrom(t)))
            {
                var attribute = type.GetCustomAttribute<DocumentFactoryAttribute>(false);
                if (attribute == null || (attribute.Feature != null && !ServiceManager.Features.IsAvailable(attribute.Feature)))
                    continue;
                try
                {
                    documents.AddCreator((IDocumentCreator)Activator.CreateInstance(type, true));
                }
                catch (Exception e)
                {
                    ServiceManager.TraceException(type, e);
                }
            }
        }

        private void RunModules(Action<IModule> action)
        {
            foreach (IModule module in modules)
            {
                try
                {
                    action(module);
                }
                catch (Exception e)
                {
                    ServiceManager.TraceException(module, e);
                }
            }
        }

        private void StopModules()
        {
            RunModules(m => m.Detach());
            modules.Clear();
        }

        /// <summary>Called by the main window when it is asked to close; a handler may cancel.</summary>
        public bool OnClosing()
        {
            var e = new CancelEventArgs();
            Closing?.Invoke(this, e);
            return !e.Cancel;
        }

        private void OnFirstIdle(object sender, EventArgs e)
        {
            if (validated || mainForm == null || !mainForm.IsHandleCreated)
                return;
            validated = true;
            Application.Idle -= OnFirstIdle;
            try
            {
                (ProductInfo as ILicenseInfo)?.ValidateLicense(true);
            }
            catch (OperationCanceledException exception)
            {
                // The product ends the run quietly: leave the message loop and let Start rethrow it.
                idleFailure = exception;
                mainForm.Close();
            }
        }

        public virtual void Dispose()
        {
            mainForm?.Dispose();
            mainForm = null;
        }
    }
}
