/*
 * Frames a generated PostgreSQL script in BEGIN, COMMIT and ROLLBACK statements written through
 * ProcessCustomStatement, keeping inTransaction in step with them.
 */
using Devart.Data.PostgreSql;
using Devart.Shell;

namespace Devart.DbForge.DbObjectModels.Controllers.PostgreSql {
	/// <summary>
	/// Represents an object providing the functionality of PostgreSQL script generation.
	/// </summary>
	public class PgSqlScriptBuilder: ScriptBuilder {
		private readonly string StartTransactionName = "BEGIN";
		private readonly string CommitTransactionName = "COMMIT";
		private readonly string RollBackName = "ROLLBACK";

		public PgSqlScriptBuilder(IIocContainer container)
			: base(container) {
		}

		public override void StartTransaction() {
			ProcessCustomStatement(StartTransactionName, 0);
			// With comments excluded and no records written yet, a new line follows BEGIN to
			// separate it from the first statement.
			if (OptionExcludeComments && RecordsProcessed == 0) {
				base.BuildNewLine();
			}
			inTransaction = true;
		}

		public override void Commit() {
			// A new line before COMMIT is written only when records were processed.
			if (RecordsProcessed > 0) {
				base.BuildNewLine();
			}
			ProcessCustomStatement(CommitTransactionName, 0);
			base.Commit();
			inTransaction = false;
		}

		public override void Rollback() {
			ProcessCustomStatement(RollBackName, 0);
			base.Rollback();
			inTransaction = false;
		}

	}

}
