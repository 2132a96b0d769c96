/*
 * Command that starts every new instance with UnpreparedExecute set.
 */
namespace Devart.Data.PostgreSql.NHibernate {

   internal class NHibernatePgSqlCommand : PgSqlCommand {
      public NHibernatePgSqlCommand() {
        UnpreparedExecute = true;
      }
   }
}
