using System;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.DbObjects.PostgreSql;
using Devart.DbForge.PostgreSql;
using Devart.DbForge.UI.Interfaces;
using Xunit;

public class SmallServicesTests
{
    [Fact]
    public void TypesMapPicksTheDisplayFormatsAndSerialsAreNotUpdatable()
    {
        var map = new PgSqlTypesMap();
        Assert.Equal("FormatDate", map.MapType((PgSqlColumnType)"date"));
        Assert.Equal("FormatTime", map.MapType((PgSqlColumnType)"interval day"));
        Assert.Equal("FormatCurrency", map.MapType((PgSqlColumnType)"money"));
        Assert.False(map.IsTypeUpdatable((PgSqlColumnType)"serial"));
    }

    [Fact]
    public void TheErrorTextCarriesTheServersDetail()
    {
        using (var host = new PgHost())
        {
            var support = host.Connect(host.CreateDatabase("CREATE TABLE t (id int PRIMARY KEY)", "INSERT INTO t VALUES (1)"));
            var error = Assert.ThrowsAny<PgSqlException>(() => support.ExecuteNonQuery("INSERT INTO t VALUES (1)"));
            string text = new PgSqlProviderErrorHandler(null).GetCustomMessage(error);
            Assert.Contains("duplicate key", text);
            Assert.Contains("Key (id)=(1) already exists.", text);
        }
    }

    [Fact]
    public void ConnectionsCompareByHostPortUserAndDatabaseAndTheDefaultSchemaIsPublic()
    {
        using (var host = new PgHost())
        {
            var comparer = host.Container.Resolve<IConnectionStringComparer>();
            Assert.True(comparer.Compare("Host=;Port=5432;User Id=u;Database=Db", "Host=(LOCAL);Port=5432;User Id=u;Database=db;Password=x"));
            Assert.False(comparer.Compare("Host=h;Port=5432;User Id=u;Database=a", "Host=h;Port=5432;User Id=U;Database=a"));
            Assert.Equal("public", host.Container.Resolve<IDestinationObjectProvider>().DefaultObjectName);
        }
    }

    [Fact]
    public void TheTimeStampConverterAnswersForTargetsOtherThanDates()
    {
        var converter = new Devart.DbForge.PostgreSql.Converters.PgSqlTimeStampConverter();
        Assert.True(converter.CanConvertTo(typeof(DateTime)));
        Assert.True(converter.CanConvertTo(typeof(string)));
        Assert.False(converter.CanConvertTo(typeof(int)));
    }
}
