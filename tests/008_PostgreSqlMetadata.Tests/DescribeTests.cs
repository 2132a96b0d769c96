using System;
using System.Collections.Generic;
using System.Linq;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.DbObjects;
using Devart.DbForge.Repository;
using Xunit;

public class DescribeTests : IClassFixture<PgFixture>
{
    private readonly PgFixture fixture;

    public DescribeTests(PgFixture fixture)
    {
        this.fixture = fixture;
    }

    private static IDbObjectModel Member(IDbObjectModel owner, DbObjectType type, string name)
    {
        Assert.Contains(name, owner.Members.GetMembersOfType(type).Select(m => m.Name));
        return owner.Members.GetMembersOfType(type).Single(m => m.Name == name);
    }

    [Fact]
    public void DescribesTheSchemaObjectsAndBindsTheirReferences()
    {
        string db = fixture.CreateDatabase(PgFixture.Schema + PgFixture.Partitions);
        var connection = fixture.Connect(db);
        var schema = PgFixture.Describe(fixture, connection, db, PgFixture.WithTriggers(PgFixture.ExplorerObjects(connection, db, "Table", "View", "MaterializedView", "Function", "Procedure", "TriggerFunction", "Sequence")));

        var customers = (PgSqlTableModel)Member(schema, DbObjectType.Table, "customers");
        Assert.Equal("people who order", customers.Properties.GetProperty<string>(3));
        var orders = (PgSqlTableModel)Member(schema, DbObjectType.Table, "orders");
        Assert.Equal(new[] { "id", "customer_id", "total", "note" }, orders.Columns.Select(c => c.Name));
        Assert.Equal("numeric(10,2)", orders.Columns[2].DataType.Name);
        Assert.Equal("C", orders.Columns[3].GetReference("Collation").Name);

        // Keys: columns bound from their attnums, the backing index linked, the referenced table and columns named.
        var key = orders.Members.GetMembersOfType(DbObjectType.UniqueKey).Cast<PgSqlUniqueKeyModel>().Single();
        Assert.True(key.IsPrimary);
        Assert.Equal("id", key.Columns.Single().Name);
        Assert.IsType<PgSqlIndexModel>(key.TargetIndex.Object);
        var fk = (PgSqlForeignKeyModel)orders.Members.GetMembersOfType(DbObjectType.ForeignKey).Single();
        Assert.Equal("customer_id", fk.GetOwnColumns().Single().Name);
        Assert.Equal("customers", fk.TargetTable.Name);
        Assert.Equal("id", fk.GetReferencedColumns().Single().Name);
        Assert.Equal("cascade", fk.Actions["delete"]);
        Assert.Contains("total >= ", ((PgSqlCheckConstraintModel)orders.Members.GetMembersOfType(DbObjectType.CheckConstraint).Single()).LogicalExpression);
        Assert.IsType<PgSqlIndexModel>(((PgSqlExclusionConstraintModel)orders.Members.GetMembersOfType(DbObjectType.ExclusionConstraint).Single()).TargetIndex.Object);

        // A plain column before an expression keeps its place.
        var index = (PgSqlIndexModel)Member(orders, DbObjectType.Index, "orders_mixed_idx");
        Assert.Equal(new[] { "customer_id", "lower((total)::text)" }, index.Columns.Select(c => c.Name));

        var trigger = (PgSqlTriggerModel)Member(orders, DbObjectType.Trigger, "orders_touch");
        Assert.Equal("INSERT OR UPDATE of total", trigger.ExecutionEvents.ToString());

        var function = (PgSqlFunctionModel)Member(schema, DbObjectType.Function, "order_count");
        Assert.Equal("c", function.Members.GetMembersOfType(DbObjectType.Parameter).Single().Name);
        Assert.Equal("n", Member(schema, DbObjectType.Procedure, "reset_counter").Members.GetMembersOfType(DbObjectType.Parameter).Single().Name);
        Assert.Contains("total > ", ((PgSqlViewModel)Member(schema, DbObjectType.View, "big_orders")).DefinitionText);
        Assert.Contains("sum(orders.total)", ((PgSqlMaterializedViewModel)Member(schema, DbObjectType.MaterializedView, "order_totals")).DefinitionText);
        var sequence = (PgSqlSequenceModel)Member(schema, DbObjectType.Sequence, "counter");
        Assert.Equal(5, sequence.Start);
        Assert.Equal(2, sequence.Increment);
        Assert.Equal("range", ((PgSqlPartitionModel)Member(schema, DbObjectType.Table, "measures").Members.GetMembersOfType(DbObjectType.Partition).Single()).Strategy);
    }
}
