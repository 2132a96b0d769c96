/*
 * Chooses which catalog readers run for a PostgreSQL describe request, and supplies an executor
 * that switches databases between batches. FillServerQueries lists databases, and
 * FillContextQueries adds readers only for the parent and member kinds the update info asks for.
 * FillGeneralDatabaseQueries adds the database-wide readers and picks the foreign-key path from a
 * server property.
 */
using System;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository.PostgreSql;
using App.ForeignKeys;

namespace Devart.DbForge.DeclarationRepository.PostgreSql
{
	/// <summary>
	/// Represents an tool for discribing scope entities for PostgreSQL.
	/// </summary>
	public sealed class PgSqlServerScopeDescriber : ServerScopeDescriber
	{
		public PgSqlServerScopeDescriber(Devart.Shell.IIocContainer container, IServerScopeSettings scopeSettings)
			: base(container, scopeSettings)
		{
		}

		protected override QueryExecutor CreateExecutor()
		{
			// forCatalogState is passed as false, and pooling follows the base setting.
			return new DatabaseSwitchingExecutor(base.ConnectionSupport, false, base.UseConnectionPool);
		}

		protected override void FillGeneralDatabaseQueries(DescribingContext context)
		{
			// ForeignKeyCteReader is added only when no root schema declaration is set.
			if (context.GetRootDeclaration(DeclarationType.Schema) == null)
			{
				context.AddReader(new ForeignKeyCteReader());
			}
			context.AddReader(new ForeignKeyJoinReader());
			context.AddReader(new RoutineSimpleReader());
			context.AddReader(new ColumnDetailsReader());
			context.AddReader(new ForeignKeyListReader());

			// The property value is cast straight to bool, so it must be present and boolean. When
			// it is true, the pairs reader goes first, because both column readers read the
			// foreign key collection it publishes after its fetch.
			if ((bool)context.ServerInfo.GetProperty("IsAmazonRedshift"))
			{
				context.AddReader(new ForeignKeyPairsReader());
				context.AddReader(new ForeignKeyColumnReader());
				context.AddReader(new ForeignKeyColumnReader(true));
			}
			else
			{
				// Otherwise ForeignKeyReader loads the keys together with their column names in
				// one query.
				context.AddReader(new ForeignKeyReader());
			}
		}

		protected override void FillServerQueries(DescribingContext context)
		{
			context.AddReader(new DatabaseReader());
		}

		protected override void FillContextQueries(DescribingContext context)
		{
			DeclarationUpdateInfo info = context.CloneUpdateInfo;

			if (ServerScopeDescriber.CheckMembers(info, DeclarationType.Database, DeclarationType.Schema))
				this.FillGeneralDatabaseQueries(context);

			// Each ColumnReader gets the declaration type it reads as root, so one class serves
			// tables, views, materialized views, sequences and user table types.
			if (ServerScopeDescriber.CheckMembers(info, DeclarationType.Table, DeclarationType.Column))
				context.AddReader(new ColumnReader(DeclarationType.Table));

			// Table columns are queued before IndexReader, which resolves constraint columns
			// against the loaded columns.
			if (ServerScopeDescriber.CheckMembers(info, DeclarationType.Table, DeclarationType.Index))
				context.AddReader(new IndexReader());

			if (ServerScopeDescriber.CheckMembers(info, DeclarationType.View, DeclarationType.Column))
				context.AddReader(new ColumnReader(DeclarationType.View));

			if (ServerScopeDescriber.CheckMembers(info, DeclarationType.MaterializedView, DeclarationType.Column))
				context.AddReader(new ColumnReader(DeclarationType.MaterializedView));

			if (ServerScopeDescriber.CheckMembers(info, DeclarationType.Sequence, DeclarationType.Column))
				context.AddReader(new ColumnReader(DeclarationType.Sequence));

			if (ServerScopeDescriber.CheckMembers(info, DeclarationType.UserTableType, DeclarationType.Column))
				context.AddReader(new ColumnReader(DeclarationType.UserTableType));

			base.FillContextQueries(context);
		}
	}
}
