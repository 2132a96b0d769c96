using System.Data;

namespace Devart.Data.PostgreSql
{
  /// <summary>
  /// Cursor object describes a result set in the database.
  /// </summary>
  public class PgSqlCursor
  {
    internal PgSqlCursor(string cursorName, PgSqlConnection connection)
    {
      this.connection = connection;
      this.cursorName = cursorName;
      fetchAll = true;
      fetchSize = 0;
    }

    private readonly PgSqlConnection connection;
    private string cursorName;
    private bool fetchAll;
    private int fetchSize;

    /// <summary>
    /// Fetches cursor's data into a PgSqlDataReader.
    /// </summary>
    /// <returns>A PgSqlDataReader object.</returns>
    public PgSqlDataReader GetDataReader()
    {
      return GetDataReader(CommandBehavior.Default);
    }

    /// <summary>
    /// Fetches cursor's data into a PgSqlDataReader.
    /// </summary>
    /// <param name="behavior">One of the CommandBehavior values.</param>
    /// <returns>A PgSqlDataReader object.</returns>
    public PgSqlDataReader GetDataReader(CommandBehavior behavior)
    {
      // Doubles embedded quotes so the name stays one quoted identifier; a null name becomes an
      // empty identifier.
      string quotedName = (cursorName ?? string.Empty).Replace("\"", "\"\"");

      // Moves the cursor back before its first row so each call reads the full result set,
      // whatever earlier fetches did.
      new PgSqlCommand(
        string.Format("MOVE ABSOLUTE 0 IN \"{0}\";", quotedName), connection)
        .ExecuteNonQuery();

      // The reader takes this cursor's FetchAll and FetchSize, so set them before calling; later
      // changes do not affect a reader already open.
      return new PgSqlCommand(string.Format("FETCH ALL FROM \"{0}\";", quotedName), connection)
      {
        FetchAll = FetchAll,
        FetchSize = FetchSize
      }.ExecuteReader(behavior);
    }

    /// <summary>
    /// Retrieves the PgSqlConnection object associated with the object.
    /// </summary>
    public PgSqlConnection Connection
    {
      get
      {
        return connection;
      }
    }

    /// <summary>
    /// Retrieves the cursor name associated with the object.
    /// </summary>
    public string CursorName
    {
      get
      {
        return cursorName;
      }
    }

    /// <summary>
    /// Specifies the count of rows to be retrieved from the server in each fetch operation. If set to zero, all rows are retreived.
    /// </summary>
    public int FetchSize
    {
      get
      {
        return fetchSize;
      }
      set
      {
        fetchSize = value;
      }
    }

    /// <summary>
    /// Specifies whether to fetch all rows from the server in the one fetch operation.
    /// </summary>
    public bool FetchAll
    {
      get
      {
        return fetchAll;
      }
      set
      {
        fetchAll = value;
      }
    }
  }
}
