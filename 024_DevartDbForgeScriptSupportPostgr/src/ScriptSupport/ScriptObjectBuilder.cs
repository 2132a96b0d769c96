using System.Collections.Generic;
using Devart.DbForge.Repository;
using Devart.Shell;

namespace Devart.DbForge.ScriptSupport
{
    /// <summary>
    /// Base of the builders that turn the statements of a script into object models: a provider says which model a
    /// statement's object type makes, which root a member hangs under, and how parsed properties apply.
    /// </summary>
    public abstract class ScriptObjectBuilder
    {
        protected ScriptObjectBuilder(IIocContainer container, RepositoryOptions options)
        {
            Container = container;
            Options = options;
        }

        protected IIocContainer Container { get; }

        protected RepositoryOptions Options { get; }

        /// <summary>The model for an object type name ("UserDataType", ...) at a location; null when the provider makes none.</summary>
        public TDbObject CreateObject<TDbObject>(string type, ILocation location, IList<string> names, params object[] parameters)
        {
            return CreateDbObjectInstance<TDbObject>(type, location, names, parameters);
        }

        /// <summary>The kind of root (schema, database, server) a member of the kind hangs under.</summary>
        public DbObjectType GetRoot(DbObjectType memberType, IList<string> memberNames) => GetRootType(memberType, memberNames);

        public void SetProperty(DbObjectType objectType, string propertyName, params object[] parameters)
        {
            if (objectType == DbObjectType.Table)
                SetTableProperty(propertyName, parameters);
            else if (objectType == DbObjectType.Function)
                SetFunctionProperty(propertyName, parameters);
            else if (objectType == DbObjectType.Procedure)
                SetProcedureProperty(propertyName, parameters);
        }

        protected abstract TDbObject CreateDbObjectInstance<TDbObject>(string type, ILocation location, IList<string> names, params object[] parameters);

        protected virtual DbObjectType GetRootType(DbObjectType memberType, IList<string> memberNames) => DbObjectType.Unknown;

        protected abstract void SetTableProperty(string propertyName, params object[] parameters);

        protected abstract void SetFunctionProperty(string propertyName, params object[] parameters);

        protected abstract void SetProcedureProperty(string propertyName, params object[] parameters);
    }
}
