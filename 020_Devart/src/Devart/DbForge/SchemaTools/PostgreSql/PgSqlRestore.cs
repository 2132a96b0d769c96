/*
 * Specializes Restore for PostgreSQL: it treats only "database" as a database synonym, lexes
 * scripts with the PostgreSQL keyword tables, enlarges script batches and switches the SQL
 * executor to unprepared execution.
 */
using Devart.Common;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.Data;
using Devart.DbForge.SchemaTools;
using ExecuteScriptWizard;
using System;

/// <summary>
/// PostgreSQL implementation of Restore.
/// </summary>
namespace Devart.DbForge.SchemaTools.PostgreSql
{
	class PgSqlRestore : Restore
	{
		protected override bool IsDatabaseSynonym(string lexem)
		{
			return String.Equals(lexem, "database", StringComparison.InvariantCultureIgnoreCase);
		}

		protected override Lexer GetLexer(string text)
		{
			return new Lexer(text, ConnectionSettings.PgSqlLexerTables.Keywords, ConnectionSettings.PgSqlLexerTables.TokenClasses, LexerBehavior.Scientific | LexerBehavior.Indexes);
		}

        protected override IDbScript CreateScript(IDbConnectionExtension connection)
        {
            // The cast assumes the base returns a PgSqlScript for this connection; any other type
            // throws InvalidCastException.
            var result = (PgSqlScript)base.CreateScript(connection);
            // 5 * 1024 * 1024 gives a batch size of 5,242,880.
            result.BatchSize = 5 * 1024 * 1024;
            return result;
        }

        protected override ISqlExecutor CreateSqlExecutor(IDbConnectionExtension connection)
        {
            // The base executor is then cast to IPropertyProvider to set UnpreparedExecute; an
            // executor without that interface makes the cast throw.
            var executor = base.CreateSqlExecutor(connection);
            ((Devart.Shell.IPropertyProvider)executor).SetProperty("UnpreparedExecute", true);
            return executor;
        }
	}
}
