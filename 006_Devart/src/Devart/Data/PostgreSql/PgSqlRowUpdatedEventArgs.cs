/*
 * Row-updated event data whose Command getter returns the base command cast to PgSqlCommand; any
 * other command type throws InvalidCastException.
 */
namespace Devart.Data.PostgreSql {
using System.Data;
using System.Data.Common;
public class PgSqlRowUpdatedEventArgs : RowUpdatedEventArgs {

  public PgSqlRowUpdatedEventArgs(DataRow row, IDbCommand command, StatementType statementType, DataTableMapping tableMapping) : base(row, command, statementType, tableMapping ){}

  public PgSqlCommand Command {
    get {
      return (PgSqlCommand)base.Command;
    }
  }
}
}
