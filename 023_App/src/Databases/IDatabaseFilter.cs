/*
 * Contract for giving a database name and telling whether a name denotes a system database.
 */
namespace Databases
{
  internal interface IDatabaseFilter
  {
    string GetDatabaseName();

    bool IsSystemDatabase(string databaseName);
  }
}
