/*
 * Connection flagged IsNHibernate whose command factory always returns an NHibernatePgSqlCommand
 * bound to this connection.
 */
using System.Data.Common;

namespace Devart.Data.PostgreSql.NHibernate {

   internal class NHibernatePgSqlConnection : PgSqlConnection {
      public NHibernatePgSqlConnection() {
        IsNHibernate = true;
      }

      protected override DbCommand CreateDbCommand() {
        return CreateCommand();
      }

      /// <summary>
      /// Hides the base CreateCommand with a typed return, and CreateDbCommand routes through it
      /// too.
      /// </summary>
      public NHibernatePgSqlCommand CreateCommand() {
        return new NHibernatePgSqlCommand() {
          Connection = this
        };
      }
   }
}
