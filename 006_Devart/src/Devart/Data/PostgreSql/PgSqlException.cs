using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;
using System.Data.Common;
using Devart.Common;

namespace Devart.Data.PostgreSql
{
  /// <summary>
  /// The exception that is thrown when the PostgreSQL sever reports a server-level or database-level error, such as Access Denied or Bad Format.
  /// </summary>
  /// <remarks>
  /// <para>This class contains information about an error on the server.</para>
  /// <para>The <c>Error</c> property contains the <see cref="PgSqlError"/> object.</para>
  /// </remarks>
  [Serializable]
  public class PgSqlException : DbException, ISerializable
  {
    private PgSqlError error;

    /// <summary>
    /// The message is null here, so Message returns null for an exception built this way.
    /// </summary>
    internal PgSqlException()
    { 
      error = new PgSqlError(PgSqlLocalization.ServerMessageSeverityError, null);
    }

    /// <summary>
    /// The given error is kept as passed. If it is null, every property getter below throws
    /// NullReferenceException.
    /// </summary>
    internal PgSqlException(PgSqlError error)
    {
      this.error = error;
    }

    /// <summary>
    /// The same text goes both to the base exception and to the error. Message is overridden to
    /// return the error's copy.
    /// </summary>
    internal PgSqlException(string message)
      : base(message)
    {
      error = new PgSqlError(PgSqlLocalization.ServerMessageSeverityError, message);
    }

    internal PgSqlException(string message, string errorCode, Exception inner)
      : base(message, inner)
    {
      // Fields not supplied are set to empty strings and the integer fields to 0. Unlike the
      // two-argument PgSqlError constructor, this leaves none of the string fields null.
      error = new PgSqlError(
        PgSqlLocalization.ServerMessageSeverityError,
        errorCode,
        message,
        string.Empty,
        string.Empty,
        0,
        string.Empty,
        string.Empty,
        0,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty
        );
    }

    internal PgSqlException(Severity severity, string errorCode, string message, string detailMsg, string hint, 
      int position, string callStack, string fileName, int lineNumber, string procedure,
      string internalPosition, string internalQuery, string schemaName, string tableName,
      string columnName, string datatypeName, string constraintName, string errorSql)
      : base(message)
    {
      string sev;
      // This maps the enum to its localized severity text. PgSqlError then derives its Severity
      // from that text again, so the value kept depends on StringToSeverity reading the text back.
      switch (severity)
      {
        case Severity.Fatal:
          sev = PgSqlLocalization.ServerMessageSeverityFatal;
          break;
        case Severity.Error:
          sev = PgSqlLocalization.ServerMessageSeverityError;
          break;
        case Severity.Panic:
          sev = PgSqlLocalization.ServerMessageSeverityPanic;
          break;
        case Severity.Notice:
          sev = PgSqlLocalization.ServerMessageSeverityNotice;
          break;
        case Severity.Debug:
          sev = PgSqlLocalization.ServerMessageSeverityDebug;
          break;
        case Severity.Info:
          sev = PgSqlLocalization.ServerMessageSeverityInfo;
          break;
        case Severity.Log:
          sev = PgSqlLocalization.ServerMessageSeverityLog;
          break;
        case Severity.Warning:
          sev = PgSqlLocalization.ServerMessageSeverityWarning;
          break;
        // Any severity not listed here, including Unknown, is recorded as an error.
        default:
          sev = PgSqlLocalization.ServerMessageSeverityError;
          break;
      }        
      error = new PgSqlError(sev, errorCode, message, detailMsg, hint, position, callStack, fileName, lineNumber, procedure, internalPosition, internalQuery, schemaName, tableName, 
        columnName, datatypeName, constraintName, errorSql);
    }

    internal PgSqlException(string message, Exception inner)
      : base(message, inner)
    {
      error = new PgSqlError(PgSqlLocalization.ServerMessageSeverityError, message);
    }

    internal PgSqlException(SerializationInfo si, StreamingContext sc)
      : base(si, sc)
    {
      // This starts from a default error so that fields not present in the serialized data still
      // have a defined value. The fields read below then overwrite it piece by piece.
      error = new PgSqlError(PgSqlLocalization.ServerMessageSeverityError, null);
      // Only the eleven fields written by GetObjectData are read back here. The schema, table,
      // column, data type, constraint, internal position, internal query and SQL text of the
      // restored error stay null.
      error.message = (string)si.GetValue("message", typeof(string));
      error.detailMsg = (string)si.GetValue("detailmsg", typeof(string));
      error.errorCode = (string)si.GetValue("errorcode", typeof(string));
      // Severity is stored as an int, so the value is cast back to the enum. If the numbering of
      // Severity changes, data serialized earlier will map to different severities.
      error.severity = (Severity)si.GetValue("severity", typeof(int));
      error.severityMessage = (string)si.GetValue("severityMessage", typeof(string));
      error.hint = (string)si.GetValue("hint", typeof(string));
      error.position = (int)si.GetValue("position", typeof(int));
      error.callStack = (string)si.GetValue("callstack", typeof(string));
      error.fileName = (string)si.GetValue("filename", typeof(string));
      error.lineNumber = (int)si.GetValue("linenumber", typeof(int));
      error.procedure = (string)si.GetValue("procedure", typeof(string));
    }

    /// <summary>
    /// When overridden in a derived class, gets serialization information with all of the data needed to recreate the thrown DbException, GetBaseException, InnerException properties and other instance properties.
    /// </summary>
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      Utils.CheckArgumentNull(info, "info");

      // The base data is written first, so the Exception members can be restored by base(si, sc)
      // before the error fields are read.
      base.GetObjectData(info, context);

      // These key names must match the ones read by the serialization constructor exactly,
      // including case. For example, "detailmsg" and "callstack" are written in lowercase.
      info.AddValue("message", error.message, typeof(string));
      info.AddValue("detailmsg", error.detailMsg, typeof(string));
      info.AddValue("errorcode", error.errorCode, typeof(string));
      info.AddValue("severity", (int)error.severity, typeof(int));
      info.AddValue("severityMessage", error.severityMessage, typeof(string));
      info.AddValue("hint", error.hint, typeof(string));
      info.AddValue("position", error.position, typeof(int));
      info.AddValue("callstack", error.callStack, typeof(string));
      info.AddValue("filename", error.fileName, typeof(string));
      info.AddValue("linenumber", error.lineNumber, typeof(int));
      info.AddValue("procedure", error.procedure, typeof(string));
    }

    /// <summary>
    /// Gets the text describing the error.
    /// </summary>
    /// <value>The text describing the error.</value>
    public override string Message
    {
      get
      {
        // This reads from the error rather than from base.Message, so the text reported is
        // whatever the error holds. The message passed to base is not used here.
        return error.Message;
      }
    }

    /// <summary>
    /// Gets a object value that represents a severity.
    /// </summary>
    /// <value>The severity.</value>
    public Severity Severity 
    {
      get
      {
        return error.Severity; 
      }
    }

    /// <summary>
    /// Gets a string value that represents a severity.
    /// </summary>
    /// <value>The severity message.</value>
    public string SeverityMessage
    {
      get
      {
        return error.SeverityMessage;
      }
    }

    /// <summary>
    /// Gets a string value that represents a error code.
    /// </summary>
    /// <value>The error code.</value>
    public string ErrorCode 
    {
      get
      {
        return error.ErrorCode;
      }
    }

    /// <summary>
    /// Gets a string value that represents a detail message.
    /// </summary>
    /// <value>The detail message.</value>
    public string DetailMessage
    {
      get
      {
        return error.DetailMessage; 
      }
    }

    /// <summary>
    /// Gets a string value that represents a server hints.
    /// </summary>
    /// <value>The hint.</value>
    public string Hint
    {
      get
      {
        return error.Hint; 
      }
    }

    /// <summary>
    /// Gets a integer value that represents the origin of the error in the SQL text.
    /// </summary>
    /// <value>The position.</value>
    public int Position
    {
      get
      {
        return error.Position; 
      }
    }

    /// <summary>
    /// Gets a string value that represents a context for points triggered by the error.
    /// </summary>
    /// <value>The call stack.</value>
    public string CallStack
    {
      get
      {
        return error.CallStack; 
      }
    }

    /// <summary>
    /// Gets a string value that represents a source file name where error was detected.
    /// </summary>
    /// <value>The name of the file.</value>
    public string FileName
    {
      get
      {
        return error.FileName; 
      }
    }

    /// <summary>
    /// Gets a integer value that represents a source file line number where error was detected.
    /// </summary>
    /// <value>The line number.</value>
    public int LineNumber
    {
      get
      {
        return error.LineNumber; 
      }
    }

    /// <summary>
    /// Gets a string value that represents a source file function name where error was detected.
    /// </summary>
    /// <value>The name of the procedure.</value>
    public string ProcedureName
    {
      get
      {
        return error.ProcedureName; 
      }
    }

    /// <summary>
    /// An error cursor position as an index into the original query string.
    /// </summary>
    /// <value>The internal position.</value>
    public string InternalPosition
    {
      get
      {
        return error.InternalPosition; 
      }
    }

    /// <summary>
    /// Gets a string value that represents an error text of a failed internally-generated command.
    /// </summary>
    /// <value>The internal query.</value>
    public string InternalQuery
    {
      get
      {
        return error.InternalQuery; 
      }
    }

    /// <summary>
    /// Gets a string value that represents a name of a schema connected with the error.
    /// </summary>
    /// <value>The name of the schema.</value>
    public string SchemaName
    {
      get
      {
        return error.SchemaName; 
      }
    }

    /// <summary>
    /// Gets a string value that represents a name of a table connected with the error.
    /// </summary>
    /// <value>The name of the table.</value>
    public string TableName
    {
      get
      {
        return error.TableName; 
      }
    }   

    /// <summary>
    ///  Gets a string value that represents a name of a column connected with the error.
    /// </summary>
    /// <value>The name of the column.</value>
    public string ColumnName
    {
      get
      {
        return error.ColumnName; 
      }
    }

    /// <summary>
    /// Gets a string value that represents the name of a data type connected with the error.
    /// </summary>
    /// <value>The name of the data type.</value>
    public string DataTypeName
    {
      get
      {
        return error.DataTypeName; 
      }
    }   

    /// <summary>
    /// Gets a string value that represents a name of a constraint connected with the error.
    /// </summary>
    /// <value>The name of the constraint.</value>
    public string ConstraintName
    {
      get
      {
        return error.ConstraintName; 
      }
    }

    /// <summary>
    /// Gets a string value that represents an entire text of the failed command.
    /// </summary>
    /// <value>The error SQL.</value>
    public string ErrorSql
    {
      get
      {
        return error.ErrorSql; 
      }
    }

    /// <summary>
    /// Gets a PgSqlError object.
    /// </summary>
    /// <value>The error.</value>
    public PgSqlError Error
    {
      get
      {
        return error;
      }
    }

  }

  /// <summary>
  /// Represents an PostgreSQL warning or error message.
  /// </summary>
  /// <remarks>
  /// <para>This class represents an error or warning generated by the <c>PostgreSQL</c> data source.</para>
  /// <para>A <c>PgSqlException</c> holds one <c>PgSqlError</c> object.</para>
  /// </remarks>
  [Serializable]
  public sealed class PgSqlError : ISerializable
  {
    internal string message;
    internal string severityMessage;
    internal string errorCode;
    internal string detailMsg;
    internal string hint;
    internal int position;
    internal string callStack;
    internal string fileName;
    internal int lineNumber;
    internal string procedure;

    internal string internalPosition;
    internal string internalQuery;
    internal string schemaName;
    internal string tableName;
    internal string columnName;
    internal string datatypeName;
    internal string constraintName;
    internal string errorSql;

    internal Severity severity = Severity.Error;

    internal PgSqlError(string severity, string errorCode, string message, string detailMsg, string hint, 
      int position, string callStack, string fileName, int lineNumber, string procedure,
      string internalPosition, string internalQuery, string schemaName, string tableName,
      string columnName, string datatypeName, string constraintName, string errorSql)
    {
      this.message = message;
      severityMessage = severity;
      // The stored Severity is derived from the severity text, not passed in. Severity and
      // SeverityMessage therefore agree only as far as StringToSeverity recognizes that text.
      this.severity = PgSqlUtils.StringToSeverity(severityMessage);
      this.errorCode = errorCode;
      this.detailMsg = detailMsg;
      this.hint = hint;
      this.position = position;
      this.callStack = callStack;
      this.fileName = fileName;      
      this.lineNumber = lineNumber;
      this.procedure = procedure;

      this.internalPosition = internalPosition;
      this.internalQuery = internalQuery;
      this.schemaName = schemaName;
      this.tableName = tableName;
      this.columnName = columnName;
      this.datatypeName = datatypeName;
      this.constraintName = constraintName;
      this.errorSql = errorSql;
    }

    /// <summary>
    /// This builds an error with only a severity text and a message. All other string fields stay
    /// null, and position and line number stay 0.
    /// </summary>
    internal PgSqlError(string severity, string message)
    {
      this.message = message;      
      severityMessage = severity;
      this.severity = PgSqlUtils.StringToSeverity(severityMessage);
      // When the severity text is not recognized, the error is given code 08006. Any other error
      // built through this constructor has a null ErrorCode.
      if (this.severity == Severity.Unknown)
      {
        errorCode = "08006";
      }
    }

    /// <summary>
    /// This reads the same eighteen keys that GetObjectData writes. A SerializationInfo missing any
    /// of them makes GetValue throw, so the two lists must change together.
    /// </summary>
    internal PgSqlError(SerializationInfo si, StreamingContext sc)
    {      
      message = (string)si.GetValue("message", typeof(string));
      detailMsg = (string)si.GetValue("detailmsg", typeof(string));
      errorCode = (string)si.GetValue("errorcode", typeof(string));
      // The enum is serialized as its int value and cast back here. The severity is restored as
      // stored, not recomputed from severityMessage.
      severity = (Severity)si.GetValue("severity", typeof(int));
      severityMessage = (string)si.GetValue("severityMessage", typeof(string));
      hint = (string)si.GetValue("hint", typeof(string));
      position = (int)si.GetValue("position", typeof(int));
      callStack = (string)si.GetValue("callstack", typeof(string));
      fileName = (string)si.GetValue("filename", typeof(string));
      lineNumber = (int)si.GetValue("linenumber", typeof(int));
      procedure = (string)si.GetValue("procedure", typeof(string));

      internalPosition = (string)si.GetValue("internalPosition", typeof(string));
      internalQuery = (string)si.GetValue("internalQuery", typeof(string));
      schemaName = (string)si.GetValue("schemaName", typeof(string));
      tableName = (string)si.GetValue("tableName", typeof(string));
      columnName = (string)si.GetValue("columnName", typeof(string));
      datatypeName = (string)si.GetValue("datatypeName", typeof(string));
      constraintName = (string)si.GetValue("constraintName", typeof(string));
      errorSql = (string)si.GetValue("errorSql", typeof(string));
    }

    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      Utils.CheckArgumentNull(info, "info");

      info.AddValue("message", message, typeof(string));
      info.AddValue("detailmsg", detailMsg, typeof(string));
      info.AddValue("errorcode", errorCode, typeof(string));
      info.AddValue("severity", (int)severity, typeof(int));
      info.AddValue("severityMessage", severityMessage, typeof(string));
      info.AddValue("hint", hint, typeof(string));
      info.AddValue("position", position, typeof(int));
      info.AddValue("callstack", callStack, typeof(string));
      info.AddValue("filename", fileName, typeof(string));
      info.AddValue("linenumber", lineNumber, typeof(int));
      info.AddValue("procedure", procedure, typeof(string));

      info.AddValue("internalPosition", internalPosition, typeof(string));
      info.AddValue("internalQuery", internalQuery, typeof(string));
      info.AddValue("schemaName", schemaName, typeof(string));
      info.AddValue("tableName", tableName, typeof(string));
      info.AddValue("columnName", columnName, typeof(string));
      info.AddValue("datatypeName", datatypeName, typeof(string));
      info.AddValue("constraintName", constraintName, typeof(string));
      info.AddValue("errorSql", errorSql, typeof(string));
    }

    /// <summary>
    /// Gets the text describing the error.
    /// </summary>
    /// <value>The text describing the error.</value>
    public string Message 
    {
      get
      {
        return message;
      }
    }

    /// <summary>
    /// Gets a object value that represents a severity.
    /// </summary>
    /// <value>The severity.</value>
    public Severity Severity 
    {
      get
      {
        return severity;
      }
    }

    /// <summary>
    /// Gets a string value that represents a severity.
    /// </summary>
    /// <value>The severity message.</value>
    public string SeverityMessage 
    {
      get
      {
        return severityMessage;
      }
    }

    /// <summary>
    /// Gets a string value that represents a error code.
    /// </summary>
    /// <value>The error code.</value>
    public string ErrorCode 
    {
      get
      {
        return errorCode;
      }
    }

    /// <summary>
    /// Gets a string value that represents a detail message.
    /// </summary>
    /// <value>The detail message.</value>
    public string DetailMessage
    {
      get
      {
        return detailMsg; 
      }
    }

    /// <summary>
    /// Gets a string value that represents a server hints.
    /// </summary>
    /// <value>The hint.</value>
    public string Hint
    {
      get
      {
        return hint; 
      }
    }

    /// <summary>
    /// Gets a integer value that represents the origin of the error in the SQL text.
    /// </summary>
    /// <value>The position.</value>
    public int Position
    {
      get
      {
        return position; 
      }
    }

    /// <summary>
    /// Gets a string value that represents a context for points triggered by the error.
    /// </summary>
    /// <value>The call stack.</value>
    public string CallStack
    {
      get
      {
        return callStack; 
      }
    }

    /// <summary>
    /// Gets a string value that represents a source file name where error was detected.
    /// </summary>
    /// <value>The name of the file.</value>
    public string FileName
    {
      get
      {
        return fileName; 
      }
    }

    /// <summary>
    /// Gets a integer value that represents a source file line number where error was detected.
    /// </summary>
    /// <value>The line number.</value>
    public int LineNumber
    {
      get
      {
        return lineNumber; 
      }
    }

    /// <summary>
    /// Gets a string value that represents a source file function name where error was detected.
    /// </summary>
    /// <value>The name of the procedure.</value>
    public string ProcedureName
    {
      get
      {
        return procedure; 
      }
    }

    /// <summary>
    /// An error cursor position as an index into the original query string.
    /// </summary>
    /// <value>The internal position.</value>
    public string InternalPosition
    {
      get
      {
        return internalPosition; 
      }
    }

    /// <summary>
    /// Gets a string value that represents an error text of a failed internally-generated command.
    /// </summary>
    /// <value>The internal query.</value>
    public string InternalQuery
    {
      get
      {
        return internalQuery; 
      }
    }

    /// <summary>
    /// Gets a string value that represents a name of a schema connected with the error.
    /// </summary>
    /// <value>The name of the schema.</value>
    public string SchemaName
    {
      get
      {
        return schemaName; 
      }
    }

    /// <summary>
    /// Gets a string value that represents a name of a table connected with the error.
    /// </summary>
    /// <value>The name of the table.</value>
    public string TableName
    {
      get
      {
        return tableName; 
      }
    }   

    /// <summary>
    ///  Gets a string value that represents a name of a column connected with the error.
    /// </summary>
    /// <value>The name of the column.</value>
    public string ColumnName
    {
      get
      {
        return columnName; 
      }
    }

    /// <summary>
    /// Gets a string value that represents the name of a data type connected with the error.
    /// </summary>
    /// <value>The name of the data type.</value>
    public string DataTypeName
    {
      get
      {
        return datatypeName; 
      }
    }   

    /// <summary>
    /// Gets a string value that represents a name of a constraint connected with the error.
    /// </summary>
    /// <value>The name of the constraint.</value>
    public string ConstraintName
    {
      get
      {
        return constraintName; 
      }
    }

    /// <summary>
    /// Gets a string value that represents an entire text of the failed command.
    /// </summary>
    /// <value>The error SQL.</value>
    public string ErrorSql
    {
      get
      {
        return errorSql; 
      }
    }

    /// <summary>
    /// Converts an instance of PgSqlError to string.
    /// </summary>
    /// <returns>A string representing an PgSqlError.</returns>
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();
      // Each prefix is added only when present. For example, severity "ERROR", code "42P01" and
      // message "x" give "ERROR: 42P01: x", while a missing code gives "ERROR: x".
      if (!string.IsNullOrEmpty(SeverityMessage))
      {
        sb.Append(SeverityMessage.ToString() + ": ");
      }
      if (ErrorCode != null && ErrorCode.Length > 0)
      {
        sb.Append(ErrorCode + ": ");
      }
      // Message is appended even when it is null. StringBuilder adds nothing for null, so the
      // result may end with ": ".
      sb.Append(Message);
      return sb.ToString();
    }
  }

  /// <summary>
  /// Represents a collection of PgSqlError objects returned by the PgSqlCommand object.
  /// </summary>
  [Serializable]
  public sealed class PgSqlErrorCollection : ICollection
  {
    /// <summary>
    /// This is an untyped list. The indexer casts each item to PgSqlError, and Add only accepts
    /// that type, so the cast holds.
    /// </summary>
    private ArrayList items;

    internal PgSqlErrorCollection()
    {
      items = new ArrayList();
    }

    internal void Add(PgSqlError error)
    {
      items.Add(error);
    }

    /// <summary>
    /// Copies the items in the collection to an array, starting at a particular array index.
    /// </summary>
    /// <param name="array">The destination array.</param>
    /// <param name="i">The index in the destination array at which storing begins.</param>
    public void CopyTo(Array array, int i)
    {
      items.CopyTo(array, i);
    }

    /// <summary>
    /// Copies the items in the collection to an array, starting at a particular array index.
    /// </summary>
    /// <param name="array">The destination array.</param>
    /// <param name="i">The index in the destination array at which storing begins.</param>
    public void CopyTo(PgSqlError[] array, int i)
    {
      // The typed overload copies through the ArrayList as well. The destination must have room
      // from index i for Count items, or ArrayList throws.
      items.CopyTo(array, i);
    }

    /// <summary>
    /// Clears the collection of all elements.
    /// </summary>
    public void Clear()
    {
      items.Clear();
    }

    /// <summary>
    /// Returns an IEnumerator that can iterate through the collection.
    /// </summary>
    /// <returns>An IEnumerator for the entire PgSqlErrorCollection</returns>
    public System.Collections.IEnumerator GetEnumerator()
    {
      return items.GetEnumerator();
    }

    /// <summary>
    /// Gets the amount of PgSqlError objects contained in the collection.
    /// </summary>
    /// <value>The number of objects contained in the collection.</value>
    public int Count
    {
      get
      {
        return items.Count;
      }
    }

    /// <summary>
    /// Gets a specified PgSqlError from the collection.
    /// </summary>
    public PgSqlError this[int i]
    {
      get 
      { 
        // An index outside 0 to Count-1 throws ArgumentOutOfRangeException from ArrayList.
        return (PgSqlError)items[i]; 
      }
    }

    bool ICollection.IsSynchronized
    {
      get 
      {
        // The collection has no locking of its own. Callers sharing it across threads must lock on
        // SyncRoot.
        return false;
      }
    }   

    object ICollection.SyncRoot
    {
      get 
      {
        // The collection itself serves as the lock object.
        return this;
      }
    }    
  }
}
