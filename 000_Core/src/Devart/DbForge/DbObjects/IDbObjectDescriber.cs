using System;
using System.Collections.Generic;
using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
    /// <summary>Reads one object (and its children), or a group of objects of one database, anew from the server.</summary>
    public interface IDbObjectDescriber
    {
        bool ForceRefresh { get; set; }

        IDbObject DescribeSingleObject(IDbObject dbObject);

        IDataConnectionSupport ConnectionSupport { get; set; }

        /// <summary>The database whose objects <see cref="Invoke"/> reads.</summary>
        string DatabaseName { get; set; }

        /// <summary>The object type (group) <see cref="Invoke"/> reads.</summary>
        string GroupName { get; set; }

        /// <summary>Names of the objects to read; null reads the whole group.</summary>
        object[] Criteria { get; set; }

        bool CacheObjects { get; set; }

        ITextCache TextCache { get; set; }

        /// <summary>The objects the last <see cref="Invoke"/> read.</summary>
        IList<IDbObject> DescribedObjects { get; }

        bool CancelRequested { get; }

        void Cancel();

        /// <summary>Reads the objects named by DatabaseName, GroupName and Criteria into DescribedObjects.</summary>
        void Invoke();

        event EventHandler<AsyncExceptionEventArgs> Failed;

        event EventHandler<DbObjectErrorEventArgs> Error;
    }
}
