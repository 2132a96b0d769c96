using System;
using System.Runtime.CompilerServices;
using Devart.DbForge;
using Devart.DbForge.ExecutionListener.Interfaces;
using Devart.DbForge.ExecutionListener;
using Devart.DbForge.ExecutionListener.ExecutionWarnings;
using Devart.DbForge.SqlComplete;

namespace ExecutionListenerInternals
{
  /// <summary>
  /// This class implements IParsingContext provides information about SQL script and execution enviromnent.
  /// </summary>
  internal class ExecutionParsingContext : IParsingContext
  {
    #region Конструктор и поля
    /// <summary>
    /// A snapshot of the event args taken when the context is created, so later changes to the args
    /// are not seen here.
    /// </summary>
    private readonly string text;
    private readonly IExecutionWarningsOptions options;
    private readonly IConnectionCategoryService connectionCategoryService;
    private readonly Guid categoryId;
    private readonly Guid providerId;
    private string database;
    private readonly string server;
    /// <summary>
    /// The ParsingContext constructor.
    /// </summary>
    /// <param name="e">The BeforeScriptExecuteEventArgs event args parametr.</param>
    /// <param name="options">The options.</param>
    /// <param name="connectionCategoryService">Category service.</param>
    public ExecutionParsingContext(BeforeScriptExecuteEventArgs e, IExecutionWarningsOptions options, IConnectionCategoryService connectionCategoryService)
    {
      this.text = e.Text;
      this.categoryId = e.CategoryId;
      this.providerId = e.ProviderId;
      // Database is the only value rules can change after construction.
      this.Database = e.Database;
      this.server = e.Server;
      this.options = options;
      this.connectionCategoryService = connectionCategoryService;
    }
 
    #endregion

    #region Свойства

    /// <summary>
    /// Gets the source script text.
    /// </summary>
    public string Text
    {
      get
      {
        return this.text;
      }
    }

    /// <summary>
    /// Gets the current Execution Warnings options.
    /// </summary>
    public IExecutionWarningsOptions Options
    {
      get
      {
        return this.options;
      }
    }

    public IConnectionCategoryService ConnectionCategoryService
    {
      get
      {
        return this.connectionCategoryService;
      }
    }

    /// <summary>
    /// Gets the category id related to the prticular connection.
    /// </summary>
    public Guid CategoryId
    {
      get
      {
        return this.categoryId;
      }
    }

    /// <summary>
    /// Gets the server provider.
    /// </summary>
    public Guid ProviderId
    {
      get
      {
        return this.providerId;
      }
    }

    /// <summary>
    /// Gets the database.
    /// </summary>
    public string Database
    {
      get
      {
        return this.database;
      }
      set
      {
        this.database = value;
      }
    }

    public string Server
    {
      get
      {
        return this.server;
      }
    }

        /// <summary>
        /// Settable by rules during parsing; nothing in this handler reads it.
        /// </summary>
        public bool IgnoreWarnings { get; set; }
    #endregion
  }
}
