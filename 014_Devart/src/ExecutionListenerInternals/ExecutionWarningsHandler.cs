using System;
using System.Windows.Forms;
using System.ComponentModel.Composition;
using System.Linq;
using Devart;
using Devart.DbForge;
using Devart.DbForge.ExecutionListener.Interfaces;
using Devart.DbForge.ExecutionListener.ExecutionWarnings;
using Devart.Shell;
using Devart.DbForge.ExecutionListener;
using Devart.DbForge.SqlComplete;
using Devart.Shell.Common;
using Devart.Shell.Common.Utils;


namespace ExecutionListenerInternals
{
    /// <summary>
    /// This class implements IExecutionListener interface and extends the default implementation
    /// methods to provide functionality of detecting warnings.
    /// </summary>
    internal class ExecutionWarningsHandler : ExecutionWarningsBase, IScriptExecutionHandler, IDisposable
  {
    #region Константы и переменные
    private bool disposed;
    /// <summary>
    /// Cached options group; reset whenever "ExecutionWarningsOptions" changes so the next read
    /// loads fresh values.
    /// </summary>
    private Devart.Shell.Common.ResettableLazy<IExecutionWarningsOptions> registryWarningsOptions;
    /// <summary>
    /// Lazy so the connection category service is resolved only at the first parse, not at
    /// construction.
    /// </summary>
    private Lazy<IConnectionCategoryService> connectionCategoryService;
    private IOptionService optionService;
    private IMessageService messageService;
    private ICategoryService categoryService;
    private readonly IExecutionWarningsParserFactory createParserStrategy;
    #endregion

    #region Инициализация и завершение
    /// <summary>
    /// Initializes a new instance of the <see cref="ExecutionWarningsHandler"/> class.
    /// </summary>
    public ExecutionWarningsHandler() : this(ServiceManager.Messages, ServiceManager.Options, ServiceManager.GetService<ICategoryService>())
    {
      // Default construction resolves parsers from the per-provider container.
      this.createParserStrategy = new ContainerParserStrategy();
      connectionCategoryService = new Lazy<IConnectionCategoryService>(() => ServiceManager.GetService<IConnectionCategoryService>());
    }

    public ExecutionWarningsHandler(IMessageService messageService, IOptionService optionService, ICategoryService categoryService, IConnectionCategoryService connectionCategoryService, IExecutionWarningsParserFactory createParserStrategy) : this(messageService, optionService, categoryService)
    {
        // Injected overload for callers that supply their own parser factory and category service.
        this.createParserStrategy = Guard.ArgumentNotNull(createParserStrategy, "createParserStrategy");
        this.connectionCategoryService = new Lazy<IConnectionCategoryService>(() => connectionCategoryService);
    }

    private ExecutionWarningsHandler(IMessageService messageService, IOptionService optionService, ICategoryService categoryService)
    {
      Guard.ArgumentNotNull(messageService, "messageServiceInstance");
      Guard.ArgumentNotNull(optionService, "optionServiceInstance");
      Guard.ArgumentNotNull(categoryService, "categoryService");
      this.OptionService = optionService;
      this.MessageService = messageService;
      this.CategoryService = categoryService;
      this.registryWarningsOptions = new Devart.Shell.Common.ResettableLazy<IExecutionWarningsOptions>(this.GetExecutionWarningsOptions);
      // Subscribing here means every instance must be disposed, or the services keep it alive
      // through their event handlers.
      this.SubscribeToEvents(true);
    }

    /// <summary>
    /// Finalizes the <see cref="ExecutionWarningsHandler"/> class.
    /// </summary>
    ~ExecutionWarningsHandler()
    {
      // The finalizer only marks the object disposed; it does not touch services, which may
      // already be finalized.
      this.Dispose(false);
    }

    /// <summary>
    /// Gets the execution warnings options.
    /// </summary>
    /// <value>The execution warnings options.</value>
    private IExecutionWarningsOptions Options
    {
      get
      {
        return this.registryWarningsOptions.Value;
      }
    }

    /// <summary>
    /// Gets the OptionService instance to operate on application and categories options.
    /// </summary>
    /// <value>The optionService.</value>
    private IOptionService OptionService
    {
      get
      {
        return this.optionService;
      }

      set
      {
        this.optionService = value;
      }
    }

    /// <summary>
    /// Gets the MessageService instance for UI interaction.
    /// </summary>
    /// <value>The messageService.</value>
    private IMessageService MessageService
    {
      get
      {
        return this.messageService;
      }

      set
      {
        this.messageService = value;
      }
    }

    /// <summary>
    /// Gets the CategoryService instance to operate on categories.
    /// </summary>
    /// <value>The categoryService.</value>
    private ICategoryService CategoryService
    {
      get
      {
        return this.categoryService;
      }

      set
      {
        this.categoryService = value;
      }
    }

    private IConnectionCategoryService ConnectionCategoryService
    {
      get
      {
        return this.connectionCategoryService.Value;
      }
    }

    private IExecutionWarningsParserFactory CreateParserStrategy
    {
      get
      {
        return this.createParserStrategy;
      }
    }

    /// <summary>
    /// Releases the event subscriptions and service references.
    /// </summary>
    /// <param name="disposing">Indicates whether the method is called from Dispose.</param>
    private void Dispose(bool disposing)
    {
      if (this.disposed)
      {
        return;
      }

      // Unsubscribing must happen before the services are nulled, because SubscribeToEvents reads
      // them.
      if (disposing)
      {
        this.SubscribeToEvents(false);
        this.OptionService = null;
        this.MessageService = null;
        this.CategoryService = null;
        this.connectionCategoryService = null;
      }

      this.disposed = true;
    }

    #endregion

    #region События
    /// <summary>
    /// Subscribes to events.
    /// </summary>
    /// <param name="subscribe">Indicates whether to subscribe or unsubscribe the event handlers.</param>
    private void SubscribeToEvents(bool subscribe)
    {
      if (subscribe)
      {
        this.CategoryService.CategoryAdded += this.CategoryService_CategoryAdded;
        this.CategoryService.CategoryRemoved += this.CategoryService_CategoryRemoved;
        this.OptionService.OptionsChanged += this.OptionService_OptionsChanged;
      }
      else
      {
        this.CategoryService.CategoryAdded -= this.CategoryService_CategoryAdded;
        this.CategoryService.CategoryRemoved -= this.CategoryService_CategoryRemoved;
        this.OptionService.OptionsChanged -= this.OptionService_OptionsChanged;
      }
    }
    #endregion

    #region Методы
    /// <summary>
    /// Determines whether is BeforeScriptExecuteEventArgs to be scanned.
    /// </summary>
    /// <param name="e">The BeforeScriptExecuteEventArgs parameter.</param>
    /// <returns>True, if <param name="e"/> can be scanned.</returns>
    protected virtual bool ShouldExecute(BeforeScriptExecuteEventArgs e)
    {
      if (e.CancelExecution)
      {
        return false;
      }

      // MaxScriptSize is in kilobytes: a value of 64 allows scripts up to 65536 characters; longer
      // ones are run without checking.
      return e.Text.Length <= this.Options.MaxScriptSize * 1024;
    }

    /// <summary>
    /// Helper method for displaying a message dialog.
    /// </summary>
    /// <param name="ex">The WarningException to display.</param>
    /// <param name="e">The ExecutionEventArgs parameter.</param>
    private void ShowMessage(ExecutionWarningException ex, BeforeScriptExecuteEventArgs e)
    {
      bool alwaysDo = false;
      // Buttons are Execute Anyway (0) and Don't Execute (1); the last flag reports the "don't
      // show" check box.
      var dialogResult = this.MessageService.ShowMessage(null, ex.Message, Devart.DbForge.ExecutionWarningsSR.ExecutionWarningsMessageBoxCaption,
            String.Empty, new string[] { Devart.DbForge.ExecutionWarningsSR.ExecuteAnyway, Devart.DbForge.ExecutionWarningsSR.DontExecute }, 1, 1, MessageIcon.Warning, Devart.DbForge.ExecutionWarningsSR.DontShowWarning, out alwaysDo);
      // Only choosing Don't Execute cancels; any other result lets the script run.
      e.CancelExecution = dialogResult == 1;

      ServiceManager.Analytics?.TrackFeature("ExecutionWarnings.ShowWarning");
      // Ticking "don't show" removes the rule that fired for this category, so it will not warn
      // again.
      if (alwaysDo)
      {
        var optionGroupEdit = (IExecutionWarningsOptions)this.OptionService.StartEditGroup("ExecutionWarningsOptions");
        optionGroupEdit.RemoveCategoryRule(ex.CategoryId, ex.RuleName);
        this.OptionService.FinishEditGroup("ExecutionWarningsOptions", true);
      }
    }

    #endregion

    #region IOptionsService Event Handlers
    /// <summary>
    /// A handler for CategoryRemoved event.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The EventArgs event parameter.</param>
    private void CategoryService_CategoryRemoved(object sender, EventArgs<ICategory> e)
    {
      // Keeps the warning rules in step with the category list; FinishEditGroup with true commits
      // the edit.
      var optionGroupEdit = (IExecutionWarningsOptions)this.OptionService.StartEditGroup("ExecutionWarningsOptions");
      optionGroupEdit.RemoveCategory(e.Value);
      this.OptionService.FinishEditGroup("ExecutionWarningsOptions", true);
    }

    /// <summary>
    /// A handler for CategoryAdded event.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The EventArgs event parameter.</param>
    private void CategoryService_CategoryAdded(object sender, EventArgs<ICategory> e)
    {
      var optionGroupEdit = (IExecutionWarningsOptions)this.OptionService.StartEditGroup("ExecutionWarningsOptions");
      optionGroupEdit.AddCategory(e.Value);
      this.OptionService.FinishEditGroup("ExecutionWarningsOptions", true);
    }

    /// <summary>
    /// A handler for OptionsChanded event.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The OptionsChangedEventArgs parameter.</param>
    private void OptionService_OptionsChanged(object sender, OptionsChangedEventArgs e)
    {
      // Only our own group invalidates the cached options.
      if (e.OptionGroupId == "ExecutionWarningsOptions")
      {
        this.registryWarningsOptions.ResetValue();
      }
    }
    #endregion

    #region IListener
    /// <summary>
    /// Perform application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
    }

    /// <summary>
    /// Before execute event handler.
    /// </summary>
    /// <param name="e">The BeforeExecute event argument.</param>
    public void OnBeforeScriptExecute(BeforeScriptExecuteEventArgs e)
    {
      // Skips scripts already cancelled by an earlier handler or larger than the size limit.
      if (!this.ShouldExecute(e))
      {
        return;
      }

      ExecutionParsingContext parsingContext = new ExecutionParsingContext(e, this.Options, this.ConnectionCategoryService);
      // A parser is resolved per provider, so each server type checks with its own grammar.
      var parser = this.CreateParserStrategy.GetParser(e.ProviderId);
      try
      {
        // The parser signals a warning by throwing ExecutionWarningException; returning normally
        // means the script runs without a prompt.
        parser.Parse(parsingContext);
      }
      catch (ExecutionWarningException ex)
      {
        this.ShowMessage(ex, e);
      }
      catch (Exception exception)
      {
        // With diagnostics allowed, parser errors propagate; otherwise they are only traced and
        // the script runs.
        if (MiscUtils.DiagnosticAllowed())
        {
          throw;
        }
        Tracer.WriteException(exception);
      }
    }

    /// <summary>
    /// After execute event handler.
    /// </summary>
    /// <param name="e">The AfterExecute event argument.</param>
    public void OnQueryExecuted(QueryExecutedEventArgs e)
    {
    }
    
    /// <summary>
    /// Gets an ExecutionWarningsOptions options object based on the options stored in the registry.
    /// </summary>
    /// <returns>An ExecutionWarningsOptions object.</returns>
    private IExecutionWarningsOptions GetExecutionWarningsOptions()
    {
      return (IExecutionWarningsOptions)this.OptionService.GetOptionGroup("ExecutionWarningsOptions");
    }
    #endregion
  }
}
