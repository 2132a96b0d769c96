using System;
using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge
{
    public static partial class DocumentUtils
    {
        /// <summary>The moniker of an object's editor document: the object's type and full name; empty for no object.</summary>
        public static string GenerateObjectMoniker(IDbObject dbObject)
        {
            return dbObject == null ? string.Empty : dbObject.ObjectType + ":" + dbObject.FullName;
        }

        /// <summary>Opens the object's editor (its provider's object editor factory), showing it; warns over the owner when it cannot.</summary>
        public static IDocumentWindow EditObject(IWin32Window owner, IDbObject dbObject)
        {
            string moniker = GenerateObjectMoniker(dbObject);
            IIocContainer container = dbObject?.ConnectionSupport == null ? null : ServiceManager.GetContainer(dbObject.ConnectionSupport.Provider);
            if (moniker.Length == 0 || container == null || !container.IsRegistered<IDatabaseProviderObjectFactory>())
                return null;
            IDocumentWindow window = ServiceManager.UIShell.OpenEditor(moniker, "Code", container.Resolve<IDatabaseProviderObjectFactory>().ObjectEditorFactoryId);
            window?.Show();
            return window;
        }

        /// <summary>
        /// A SQL document on the object's connection and database holding the query (a new one, or the open one of the
        /// moniker when <paramref name="reuseDocument"/>); it runs the query when <paramref name="execute"/> and is shown
        /// when <paramref name="activate"/>. The stand-in's results start at the first row whatever <paramref name="startFrom"/>.
        /// </summary>
        public static ISqlDocument RetrieveData(IDbObject dbObject, IDataConnectionSupport connectionSupport, string caption, string sql, int startFrom,
            bool activate, ref string moniker, bool reuseDocument, bool execute)
        {
            connectionSupport = connectionSupport ?? dbObject?.ConnectionSupport;
            if (connectionSupport == null)
                return null;
            var document = reuseDocument && !string.IsNullOrEmpty(moniker) ? ServiceManager.Documents.FindDocument(moniker) as ISqlDocument : null;
            if (document == null)
            {
                moniker = GenerateSqlMoniker(string.Empty, caption);
                document = (ISqlDocument)ServiceManager.Documents.CreateDocument(moniker, caption, Guid.Empty, true, null, null, null);
            }
            document.ConnectionSupport = connectionSupport;
            document.DatabaseName = dbObject?.GetDatabaseName();
            document.Sql = sql;
            if (activate)
                (document.Window ?? ServiceManager.Windows.CreateDocumentWindow(document))?.Show();
            if (execute)
                (document as ICommandTarget)?.InvokeCommand(ServiceManager.Commands.FindCommand("Execute", "Document") ?? new Command("Execute", "Document"), null);
            return document;
        }
    }
}
