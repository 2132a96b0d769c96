/*
 * Declares a callback that receives a database's table and view names, plus status-text and
 * system-database queries.
 */
using System.Collections.Generic;

namespace App.Search
{
    delegate void DatabaseObjectsCallback(string database, IEnumerable<string> tables, IEnumerable<string> views);

    interface IDatabaseInfo
    {
        [System.Runtime.CompilerServices.SpecialName]
        string GetStatusText();

        bool IsSystemDatabase(string databaseName);
    }
}
