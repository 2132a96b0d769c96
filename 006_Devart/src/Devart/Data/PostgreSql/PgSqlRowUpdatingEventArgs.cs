/*
 * Row-updating event data exposing the command as PgSqlCommand: the getter casts the base command,
 * and the setter writes the value straight to the base.
 */
namespace Devart.Data.PostgreSql {
using System.Data;
using System.Data.Common;

public class PgSqlRowUpdatingEventArgs : RowUpdatingEventArgs {
  public PgSqlRowUpdatingEventArgs(DataRow row, IDbCommand command, StatementType statementType, DataTableMapping tableMapping) : base(row, command, statementType, tableMapping ) {}

  public PgSqlCommand Command {
    get {
      return (PgSqlCommand)base.Command;
    }
    set {
      base.Command = value;
    }
  }
}
}
