/*
 * Holds the data one warnings parser run needs for one script. It copies the text, category,
 * provider, database and server from the before-execute arguments, and adds the current options
 * and the connection category service. Every value is fixed at construction except Database and
 * IgnoreWarnings, which are the only writable members.
 */
using System;
using Devart.DbForge.ExecutionListener.ContextConsts;
using Devart.DbForge.ExecutionListener.ExecutionWarnings;
using Devart.DbForge.ExecutionListener.ExecutionWarnings.TypeWarnings;
using Devart.DbForge.ExecutionListener.Interfaces;
using Devart.Shell.Common.Utils;
using Devart.DbForge.SqlComplete;


namespace Devart.DbForge.ExecutionListener.ExecutionWarnings
{
    /// <summary>
    /// Default implementation of the IParsingContext.
    /// </summary>
    class ParsingContext : IParsingContext
    {
        private readonly string text;
        private readonly IExecutionWarningsOptions options;
        private readonly IConnectionCategoryService connectionCategoryService;
        private readonly Guid categoryId;
        private readonly Guid providerId;
        /// <summary>
        /// Not readonly, because the Database setter may replace it during parsing.
        /// </summary>
        private string database;
        private readonly string server;
        /// <summary>
        /// Starts false and changes only through the IgnoreWarnings setter.
        /// </summary>
        private bool ignoreWarnings;

        /// <summary>
        /// The values are copied from args once, and args itself is not kept. A parser therefore
        /// cannot reach args.CancelExecution through the context. A null args throws when args.Text
        /// is read.
        /// </summary>
        public ParsingContext(BeforeScriptExecuteEventArgs args, IExecutionWarningsOptions options, IConnectionCategoryService connectionCategoryService)            
        {
            text = args.Text;
            categoryId = args.CategoryId;
            providerId = args.ProviderId;
            database = args.Database;
            server = args.Server;
            this.options = options;
            this.connectionCategoryService = connectionCategoryService;
        }

        /// <summary>
        /// Return sql script
        /// </summary>
        public string Text
        {
            get { return text; }
        }

        /// <summary>
        /// Return option of execution warning 
        /// </summary>
        public IExecutionWarningsOptions Options
        {
            get { return options; }
        }

        /// <summary>
        /// Return connection category id
        /// </summary>
        public Guid CategoryId
        {
            get { return categoryId; }
        }

        /// <summary>
        /// Return provider id 
        /// </summary>
        public Guid ProviderId
        {
            get { return providerId; }
        }

        /// <summary>
        /// Return database name
        /// </summary>
        public string Database
        {
            get { return database; }
            // Changes only the context's copy; args.Database keeps its value.
            set { database = value; }
        }

        /// <summary>
        /// Return server name
        /// </summary>
        public string Server
        {
            get { return server; }
        }

        public IConnectionCategoryService ConnectionCategoryService
        {
            get { return connectionCategoryService; }
        }

        public bool IgnoreWarnings
        {
            get { return ignoreWarnings; }
            set { ignoreWarnings = value; }
        }
    }
}
