/*
 * Checks each script before it runs and asks the user whether to go ahead when a rule matches.
 * BeforeExecution skips scripts that are already canceled or too large. Otherwise it builds a
 * ParsingContext, gets a parser for the provider through the strategy and runs it. A parser
 * reports a match by throwing ExecutionWarningException, which becomes a message box: the answer
 * can cancel the run, and the check box removes that rule. Options are loaded lazily and dropped
 * when their option group changes, and category add and remove events keep the group's category
 * list in step.
 */
using System;
using System.Windows.Forms;
using Devart.Shell;
using Devart.Shell.Common;
using Devart.Shell.Common.Utils;
using Devart.DbForge.ExecutionListener;
using Devart.DbForge.ExecutionListener.Interfaces;
using Devart.DbForge.ExecutionListener.ExecutionWarnings;
using System.ComponentModel.Design;
using Devart.DbForge.ExecutionListener.Listeners;
using Devart.DbForge.ExecutionListener.ProviderImpl;
using Devart.DbForge.ExecutionListener.ExecutionWarnings.TypeWarnings;
using Devart.DbForge.ExecutionListener.ExecutionWarnings.TypeWarnings.UpdateWarnings;
using Devart.DbForge.ExecutionListener.ExecutionWarnings.TypeWarnings.OnDeleteWarnings;
using Devart.DbForge.ExecutionListener.ExecutionWarnings.TypeWarnings.DDLWarnings;
using Devart.DbForge.SqlComplete;

namespace Devart.DbForge.ExecutionListener
{
    /// <summary>
    /// ExecutionWarningsManager
    /// </summary>
    internal class ExecutionWarningsManager : IExecutionWarningsManager
    {
        private bool disposed;
        /// <summary>
        /// Caches the option group. OptionService_OptionsChanged resets it, and the next read of
        /// Options loads it again through GetOption.
        /// </summary>
        private ResettableLazy<IExecutionWarningsOptions> optionsLazy;
        /// <summary>
        /// Lazy, so the service is fetched only at the first BeforeExecution. Dispose sets it to
        /// null.
        /// </summary>
        private Lazy<IConnectionCategoryService> ConnectionCategoryService;
        private IOptionService OptionService { get; set; }
        private IMessageService MessageService { get; set; }
        private ICategoryService CategoryServiceInstance { get; set; }
        /// <summary>
        /// Assigned in the public constructors, which run after the chained private constructor.
        /// </summary>
        private readonly ICreateExecutionWarningsParserStrategy createParser;

        /// <summary>
        /// initialization
        /// </summary>
        public ExecutionWarningsManager()
            : this(ServiceManager.Messages, ServiceManager.Options, ServiceManager.GetService<ICategoryService>())
        {
            // The private constructor has already subscribed the events by the time this runs.
            this.createParser = new DefaultCreateParserStategy();
            // Defers the ServiceManager lookup until BeforeExecution first needs the service.
            this.ConnectionCategoryService = new Lazy<IConnectionCategoryService>(() =>
            {
                return ServiceManager.GetService<IConnectionCategoryService>();
            });
        }

        /// <summary>
        /// initialization
        /// </summary>
        /// <param name="messageServiceInstance"></param>
        /// <param name="optionServiceInstance"></param>
        /// <param name="categoryService"></param>
        /// <param name="connectionCategoryService"></param>
        public ExecutionWarningsManager(IMessageService messageServiceInstance, IOptionService optionServiceInstance, ICategoryService categoryService, IConnectionCategoryService connectionCategoryService, ICreateExecutionWarningsParserStrategy createParserStrategy)
            : this(messageServiceInstance, optionServiceInstance, categoryService)
        {
            // connectionCategoryService is not checked for null. A null value reaches
            // ParsingContext as it is.
            this.createParser = Guard.ArgumentNotNull(createParserStrategy, "createParserStrategy");
            this.ConnectionCategoryService = new Lazy<IConnectionCategoryService>(() =>
            {
                return connectionCategoryService;
            });
        }

        /// <summary>
        /// Both public constructors chain here. RegisterEvents dereferences CategoryServiceInstance
        /// and OptionService, so those must be assigned before it is called.
        /// </summary>
        private ExecutionWarningsManager(IMessageService messageServiceInstance, IOptionService optionServiceInstance, ICategoryService categoryService)
        {
            Guard.ArgumentNotNull(messageServiceInstance, "messageServiceInstance");
            Guard.ArgumentNotNull(optionServiceInstance, "optionServiceInstance");
            Guard.ArgumentNotNull(categoryService, "categoryService");

            this.OptionService = optionServiceInstance;
            this.MessageService = messageServiceInstance;
            this.CategoryServiceInstance = categoryService;
            // Only stores the factory; GetOption is not called until Options is first read.
            this.optionsLazy = new ResettableLazy<IExecutionWarningsOptions>(GetOption);
            RegisterEvents(true);
        }


        /// <summary>
        /// dispose
        /// </summary>
        ~ExecutionWarningsManager()
        {
            // Passing false skips unsubscribing and releasing services. Event handlers stay
            // attached unless Dispose() is called.
            Dispose(false);
        }

        /// <summary>
        /// BeforeExecution
        /// </summary>
        /// <param name="args"></param>
        public void BeforeExecution(BeforeScriptExecuteEventArgs args)
        {
            // The filter reads Options, so the option group may be loaded even for a script that
            // is skipped.
            if (!BeforeExecuteEventFilter(args))
            {
                return;
            }
            ParsingContext context = new ParsingContext(args, Options, ConnectionCategoryService.Value);
            IExecutionWarningsParser parser = createParser.CreateParser(args.ProviderId);
            try
            {
                // A parser signals a match only by throwing. If Parse returns normally, the script
                // runs without a prompt.
                parser.Parse(context);
            }
            catch (ExecutionWarningException ex)
            {
                ShowWarning(ex, args);
            }
            catch (Exception ex)
            {
                // Any other exception is rethrown when diagnostics are allowed. Otherwise it is
                // traced and swallowed, and the script runs.
                if (MiscUtils.DiagnosticAllowed())
                {
                    throw;
                }
                else
                {
                    Tracer.WriteException(ex);
                }
            }
        }

        /// <summary>
        /// AfterExecution
        /// </summary>
        /// <param name="args"></param>
        public void AfterExecution(QueryExecutedEventArgs args)
        {
        }

        /// <summary>
        /// A direct cast, so an option group that is not IExecutionWarningsOptions throws
        /// InvalidCastException when Options is read.
        /// </summary>
        private IExecutionWarningsOptions GetOption()
        {
            return (IExecutionWarningsOptions)OptionService.GetOptionGroup("ExecutionWarningsOptions");
        }

        private void Dispose(bool disposing)
        {
            // Repeated calls do nothing.
            if (disposed)
            {
                return;
            }
            if (disposing)
            {
                // Unsubscribes before the services are set to null, because RegisterEvents(false)
                // dereferences them.
                RegisterEvents(false);
                OptionService = null;
                MessageService = null;
                CategoryServiceInstance = null;
                ConnectionCategoryService = null;
            }
            disposed = true;
        }

        /// <summary>
        /// true attaches the three handlers and false detaches the same three. Every call with true
        /// adds another subscription.
        /// </summary>
        private void RegisterEvents(bool add)
        {
            if (add)
            {
                CategoryServiceInstance.CategoryAdded += CategoryService_CategoryAdded;
                CategoryServiceInstance.CategoryRemoved += CategoryServiceInstance_CategoryRemoved;
                OptionService.OptionsChanged += OptionService_OptionsChanged;
            }
            else
            {
                CategoryServiceInstance.CategoryAdded -= CategoryService_CategoryAdded;
                CategoryServiceInstance.CategoryRemoved -= CategoryServiceInstance_CategoryRemoved;
                OptionService.OptionsChanged -= OptionService_OptionsChanged;
            }
        }

        /// <summary>
        /// Before execute event filter
        /// </summary>
        /// <param name="args"></param>
        protected virtual bool BeforeExecuteEventFilter(BeforeScriptExecuteEventArgs args)
        {
            // An earlier handler has already canceled the run, so parsing is skipped.
            if (args.CancelExecution)
            {
                return false;
            }
            // MaxScriptSize is in units of 1024 characters of text. For example, 100 gives
            // 102,400, and a script of exactly that length is still parsed.
            int MaxLength = Options.MaxScriptSize * 1024;
            return args.Text.Length <= MaxLength;
        }

        private void ShowWarning(ExecutionWarningException e, BeforeScriptExecuteEventArgs s)
        {
            bool checkBoxValue = false;
            // The index of each item is the value compared below: 0 is Execute Anyway and 1 is
            // Don't Execute.
            string[] comboBoxItems = new string[] { ExecutionWarningsSR.ExecuteAnyway, ExecutionWarningsSR.DontExecute };
            int executeChoiseValue = MessageService.ShowMessage(null, e.Message, ExecutionWarningsSR.ExecutionWarningsMessageBoxCaption, string.Empty, comboBoxItems, 1, 1, MessageIcon.Warning, ExecutionWarningsSR.DontShowWarning, ref checkBoxValue);

            // Any result other than 1 leaves CancelExecution false, so the script runs.
            s.CancelExecution = executeChoiseValue == 1; //when "Dont Execute" option choosed don't execute command
            // The ?. operator skips tracking when Analytics is null.
            ServiceManager.Analytics?.TrackFeature("ExecutionWarnings.ShowWarning");
            // When "don't show again" is checked, the rule that fired is removed for its category
            // inside an edit session, and the session is then finished with true.
            if (checkBoxValue)
            {
                var options = (IExecutionWarningsOptions)OptionService.StartEditGroup("ExecutionWarningsOptions");
                options.RemoveCategoryRule(e.CategoryId, e.RuleName);

                OptionService.FinishEditGroup("ExecutionWarningsOptions", true);
            }
        }

        /// <summary>
        /// Removes the category from the options in its own edit session.
        /// </summary>
        private void CategoryServiceInstance_CategoryRemoved(object sender, Shell.EventArgs<Shell.ICategory> e)
        {
            IExecutionWarningsOptions options = (IExecutionWarningsOptions)OptionService.StartEditGroup("ExecutionWarningsOptions");
            options.RemoveCategory(e.Value);
            OptionService.FinishEditGroup("ExecutionWarningsOptions", true);
        }

        /// <summary>
        /// Adds the new category to the options in the same way as removal.
        /// </summary>
        private void CategoryService_CategoryAdded(object sender, Shell.EventArgs<Shell.ICategory> e)
        {
            IExecutionWarningsOptions options = (IExecutionWarningsOptions)OptionService.StartEditGroup("ExecutionWarningsOptions");
            options.AddCategory(e.Value);
            OptionService.FinishEditGroup("ExecutionWarningsOptions", true);
        }

        /// <summary>
        /// Events for other groups are ignored. A reset only drops the cached value, and the next
        /// Options read calls GetOption again.
        /// </summary>
        private void OptionService_OptionsChanged(object sender, OptionsChangedEventArgs e)
        {
            if (e.OptionGroupId == "ExecutionWarningsOptions")
            {
                optionsLazy.ResetValue();
            }
        }

        /// <summary>
        /// dispose
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Every read goes through the resettable lazy, so callers always see the latest loaded
        /// group.
        /// </summary>
        private IExecutionWarningsOptions Options
        {
            get
            {
                return optionsLazy.Value;
            }
        }
    }
}
