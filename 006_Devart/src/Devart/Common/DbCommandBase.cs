using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Threading.Tasks;
using CryptoTransforms;
using Devart.DbForge.Data;

namespace Devart.Common
{
  /// <summary>
  /// Base of the provider's command. ExecuteReader builds the SQL (CreateSql), prepares a
  /// statement (InternalPrepare) unless Prepare already did, and executes it (InternalExecute);
  /// ExecuteNonQuery and ExecuteScalar read through that reader. A lost connection goes through
  /// the connection's local failover.
  /// </summary>
  public abstract class DbCommandBase : DbCommand, IDbCommandExtension
  {
    private string commandText = string.Empty;
    private int commandTimeout = 30;
    private CommandType commandType = CommandType.Text;
    private UpdateRowSource updatedRowSource = UpdateRowSource.Both;
    private bool designTimeVisible = true;
    private bool parameterCheck;
    private string[] parameterPrefixes;
    private IDisposable stmt;
    private bool isPrepared;
    private string sql;

    protected DbCommandBase()
    {
    }

    [DefaultValue("")]
    [RefreshProperties(RefreshProperties.All)]
    public override string CommandText
    {
      get { return commandText; }
      set
      {
        if (commandText != value)
        {
          PropertyChanging();
          commandText = value ?? string.Empty;
        }
      }
    }

    [DefaultValue(30)]
    public override int CommandTimeout
    {
      get { return commandTimeout; }
      set
      {
        if (value < 0)
          throw new ArgumentException(ErrorMessages.GetString("InvalidConnectionOptionValue", "CommandTimeout"));
        commandTimeout = value;
      }
    }

    [DefaultValue(CommandType.Text)]
    [RefreshProperties(RefreshProperties.All)]
    public override CommandType CommandType
    {
      get { return commandType; }
      set
      {
        if (commandType != value)
        {
          PropertyChanging();
          commandType = value;
        }
      }
    }

    [DefaultValue(UpdateRowSource.Both)]
    public override UpdateRowSource UpdatedRowSource
    {
      get { return updatedRowSource; }
      set { updatedRowSource = value; }
    }

    [DefaultValue(true)]
    [Browsable(false)]
    public override bool DesignTimeVisible
    {
      get { return designTimeVisible; }
      set { designTimeVisible = value; }
    }

    /// <summary>When set, the parameters are derived from the command text or the routine's catalog entry.</summary>
    [DefaultValue(false)]
    public bool ParameterCheck
    {
      get { return parameterCheck; }
      set { parameterCheck = value; }
    }

    internal void SetParameterCheck(bool value)
    {
      parameterCheck = value;
    }

    /// <summary>The characters that start a parameter name in the command text; empty for none.</summary>
    [Browsable(false)]
    public string[] ParameterPrefixes
    {
      get { return parameterPrefixes; }
      set { parameterPrefixes = value; }
    }

    /// <summary>The prepared statement, or null.</summary>
    internal IDisposable Stmt
    {
      get { return stmt; }
    }

    protected internal bool IsPrepared
    {
      get { return isPrepared; }
    }

    /// <summary>The SQL the command sends, as CreateSql built it.</summary>
    protected internal string Sql
    {
      get { return sql; }
    }

    protected abstract ILocalFailoverManager LocalFailoverManager { get; }

    protected virtual bool FetchAllInternal
    {
      get { return true; }
      set { }
    }

    /// <summary>A property that changes the statement is about to change: the prepared statement is dropped.</summary>
    protected void PropertyChanging()
    {
      if (isPrepared)
        Unprepare();
    }

    protected virtual void AddCommand()
    {
    }

    protected virtual void RemoveCommand()
    {
    }

    protected virtual void AddDataReader(DbDataReader reader)
    {
    }

    protected virtual void ClearParameters()
    {
      DbParameterCollection.Clear();
    }

    /// <summary>Keeps a parameter that CreateParameter made; the collection does not hold it until it is added.</summary>
    protected void SaveParameter(DbParameter parameter)
    {
    }

    /// <summary>Rebuilds the parameters: from the routine's catalog entry for a stored procedure, else from the command text.</summary>
    protected void CreateParameters()
    {
      if (commandType == CommandType.StoredProcedure)
        DescribeProcedure(commandText);
      else
        ParseSqlParameters(commandText);
    }

    protected virtual void ParseSqlParameters(string sql)
    {
    }

    protected virtual void DescribeProcedure(string name)
    {
    }

    protected virtual string CreateStoredProcSql(string name)
    {
      return name;
    }

    /// <summary>The SQL text for the command type: the text itself, a routine call, or a whole table.</summary>
    protected virtual string CreateSql()
    {
      switch (commandType)
      {
        case CommandType.StoredProcedure:
          // The call is built from the parameter collection, so it exists even when no parameter was added.
          DbParameterCollection.GetType();
          return CreateStoredProcSql(commandText);
        case CommandType.TableDirect:
          return "SELECT * FROM " + commandText;
        default:
          return commandText;
      }
    }

    protected abstract IDisposable InternalPrepare(bool implicitPrepare, int startRecord, int maxRecords);

    protected abstract DbDataReader InternalExecute(CommandBehavior behavior, IDisposable stmt, int startRecord, int maxRecords);

    private void CheckCanExecute()
    {
      DbConnection connection = DbConnection;
      if (connection == null)
        throw new InvalidOperationException(ErrorMessages.GetString("ConnectionNotSet"));
      if (connection.State != ConnectionState.Open)
        throw new InvalidOperationException(ErrorMessages.GetString("ConnMustOpen"));
      if (Utils.IsEmpty(commandText))
        throw new InvalidOperationException(ErrorMessages.GetString("CommandTextNotSet"));
    }

    private void BuildSql()
    {
      if (parameterCheck && commandType == CommandType.Text)
        ParseSqlParameters(commandText);
      sql = CreateSql();
    }

    public override void Prepare()
    {
      CheckCanExecute();
      if (isPrepared)
        Unprepare();
      BuildSql();
      stmt = InternalPrepare(false, 0, 0);
      isPrepared = true;
      AddCommand();
    }

    protected virtual void Unprepare()
    {
      IDisposable statement = stmt;
      stmt = null;
      bool wasPrepared = isPrepared;
      isPrepared = false;
      if (statement != null)
        statement.Dispose();
      if (wasPrepared)
        RemoveCommand();
    }

    private bool ConnectionInTransaction()
    {
      DbConnectionBase connection = DbConnection as DbConnectionBase;
      return connection != null && connection.InTransaction();
    }

    private DbDataReader ExecuteReaderCore(CommandBehavior behavior, int startRecord, int maxRecords)
    {
      CheckCanExecute();
      ILocalFailoverManager failover = LocalFailoverManager;
      using (failover.StartUse(true))
      {
        while (true)
        {
          try
          {
            IDisposable statement;
            if (isPrepared)
              statement = stmt;
            else
            {
              BuildSql();
              statement = InternalPrepare(true, startRecord, maxRecords);
            }
            DbDataReader reader = InternalExecute(behavior, statement, startRecord, maxRecords);
            AddDataReader(reader);
            return reader;
          }
          catch (Exception e)
          {
            RetryMode mode = failover.DoLocalFailoverEvent(this, ConnectionLostCause.Execute, ConnectionInTransaction() ? RetryMode.Fail : RetryMode.Retry, e);
            if (mode == RetryMode.Fail)
              throw;
            // The session was replaced, so a statement prepared on the old one is gone.
            stmt = null;
            isPrepared = false;
          }
        }
      }
    }

    protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
    {
      return ExecuteReaderCore(behavior, 0, 0);
    }

    /// <summary>Executes the command and returns the rows from startRecord, at most maxRecords of them (0: all).</summary>
    public DbDataReader ExecutePageReader(CommandBehavior behavior, int startRecord, int maxRecords)
    {
      return ExecuteReaderCore(behavior, startRecord, maxRecords);
    }

    public IAsyncResult BeginExecuteReader(CommandBehavior behavior)
    {
      return Task.Factory.StartNew(() => ExecuteReaderCore(behavior, 0, 0));
    }

    public DbDataReader EndExecuteReader(IAsyncResult result)
    {
      try
      {
        return ((Task<DbDataReader>)result).Result;
      }
      catch (AggregateException e)
      {
        throw e.InnerException;
      }
    }

    public override int ExecuteNonQuery()
    {
      using (DbDataReader reader = ExecuteReaderCore(CommandBehavior.Default, 0, 0))
      {
        while (reader.NextResult())
        {
        }
        reader.Close();
        return reader.RecordsAffected;
      }
    }

    public override object ExecuteScalar()
    {
      using (DbDataReader reader = ExecuteReaderCore(CommandBehavior.Default, 0, 0))
      {
        object result = null;
        if (reader.Read() && reader.FieldCount > 0)
          result = reader.GetValue(0);
        return result;
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && isPrepared)
      {
        try
        {
          Unprepare();
        }
        catch (Exception)
        {
        }
      }
      base.Dispose(disposing);
    }
  }
}
