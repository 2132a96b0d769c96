/*
 * Empty event data for a stopped alerter, constructible only within this assembly.
 */
using System;

namespace Devart.Data.PostgreSql {
  public class PgSqlAlerterStoppedEventArgs : EventArgs {
    internal PgSqlAlerterStoppedEventArgs() {
    }
  }
}
