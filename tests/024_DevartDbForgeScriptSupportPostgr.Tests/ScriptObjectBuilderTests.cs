using System;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.PostgreSql;
using Devart.DbForge.Repository;
using Devart.DbForge.ScriptSupport;
using Devart.Shell;
using Xunit;

public class ScriptObjectBuilderTests
{
    // The builder as the host gives it: registered by the part's [IocRegistration], resolved with the repository options.
    private static ScriptObjectBuilder Resolve()
    {
        ServiceManager.Reset();
        ServiceManager.RegisterParts(new[] { typeof(ScriptObjectBuilder).Assembly, typeof(PgSqlDataTypeModel).Assembly, typeof(DbObjectType).Assembly });
        ((IIocContainerBuilder)ServiceManager.Container).Register<PgSqlSchemaObjectNameConverter, ISchemaObjectNameConverter>();
        return ServiceManager.Container.Resolve<ScriptObjectBuilder>(new RepositoryOptions(null));
    }

    [Fact]
    public void BuildsUserDataTypeModels()
    {
        var builder = Resolve();
        var location = new ServerLocation("script", null);

        var type = builder.CreateObject<DbObjectModel>("UserDataType", location, new[] { "public", "money2" });

        Assert.IsType<PgSqlDataTypeModel>(type);
        Assert.Equal(DbObjectType.UserDataType, type.Type);
        Assert.Same(location, type.Location);
        Assert.Null(builder.CreateObject<DbObjectModel>("Table", location, new[] { "public", "t" }));
    }

    [Fact]
    public void RootTypeIsTheNarrowestGroupAndOtherPropertiesThrow()
    {
        var builder = Resolve();

        Assert.Equal(DbObjectType.Schema, builder.GetRoot(DbObjectType.Table, null));
        Assert.Equal(DbObjectType.Database, builder.GetRoot(DbObjectType.Schema, null));
        Assert.Equal(DbObjectType.Server, builder.GetRoot(DbObjectType.Database, null));
        Assert.Equal(DbObjectType.Unknown, builder.GetRoot(DbObjectType.Server, null));
        Assert.Equal(DbObjectType.Unknown, builder.GetRoot(DbObjectType.Column, null));
        Assert.Throws<NotImplementedException>(() => builder.SetProperty(DbObjectType.Table, "Owner", "x"));
    }
}
