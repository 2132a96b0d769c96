/*
 * Supplies the PostgreSQL variant of the script object builder: the base class calls these
 * overrides to create model objects from a type name and to decide which container level an object
 * type belongs to. The constructor resolves a schema object name converter from the same container
 * that it passes to the base.
 */
namespace Devart.DbForge.ScriptSupport.PostgreSql
{
    using System;
    using System.Collections.Generic;
    using DbForge;
    using DbForge.DbObjectModels;
    using DbForge.DbObjectModels.PostgreSql;
    using DbForge.Repository;
    using Devart.Shell;

    public sealed class PgSqlScriptObjectBuilder : ScriptObjectBuilder
    {
        public PgSqlScriptObjectBuilder(IIocContainer container, RepositoryOptions options) : base(container, options)
        {
            this.SchemaObjectNameConverter = container.Resolve<ISchemaObjectNameConverter>();
        }

        private ISchemaObjectNameConverter SchemaObjectNameConverter { get; }

        protected override TDbObject CreateDbObjectInstance<TDbObject>(string type, ILocation location, IList<string> names, params object[] parameters)
        {
            // Only "UserDataType" gets a model; any other type name leaves this null, so the
            // method returns null.
            DbObjectModel dom = null;
            switch (type)
            {
                case "UserDataType":
                    dom = new PgSqlDataTypeModel(DbObjectType.UserDataType, location);
                    break;
            }

            // Casting through object lets the concrete model convert to the generic type at run
            // time; it throws InvalidCastException if the model is not a TDbObject.
            return (TDbObject)(object)dom;
        }

        protected override DbObjectType GetRootType(DbObjectType memberType, IList<string> memberNames)
        {
            // Checks run from the narrowest scope outward, so a type in the schema-level flags
            // maps to Schema even if the wider sets also contain it.
            if ((DbObjectType.SchemaLevelObjects & memberType) != 0)
                return DbObjectType.Schema;
            if (DbObjectType.DatabaseLevelObjects.Contains(memberType))
                return DbObjectType.Database;
            if (DbObjectType.ServerLevelObjects.Contains(memberType) && memberType != DbObjectType.Server)
                return DbObjectType.Server;
            return base.GetRootType(memberType, memberNames);
        }

        protected override void SetTableProperty(string propertyName, params object[] parameters)
        {
            throw new NotImplementedException();
        }

        protected override void SetFunctionProperty(string propertyName, params object[] parameters)
        {
            throw new NotImplementedException();
        }

        protected override void SetProcedureProperty(string propertyName, params object[] parameters)
        {
            throw new NotImplementedException();
        }
    }
}
