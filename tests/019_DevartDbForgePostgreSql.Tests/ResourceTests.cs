using System;
using System.Linq;
using System.Reflection;
using Devart.DbForge.PostgreSql;
using Xunit;

public class ResourceTests
{
    [Fact]
    public void EveryResourcePropertyReturnsItsText()
    {
        var types = new[] { typeof(PgSqlRes), typeof(PgSqlSR), typeof(PgSqlCompareSR), typeof(PgSqlFormatterSR), typeof(PgSqlDataGeneratorSR) };
        var properties = types.SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Static))
            .Where(p => p.PropertyType == typeof(string)).ToList();
        Assert.Equal(202, properties.Count);
        foreach (var property in properties)
            Assert.True(property.GetValue(null) != null, property.DeclaringType.Name + "." + property.Name);
        Assert.Equal("Databa&se name:", PgSqlSR.DataConnectionEditor_DatabaseCaption);
        Assert.Equal("Additional connection parameter '{0}' is invalid.", PgSqlSR.AdditionalConnectionParameterIsInvalid);
    }
}
