/*
 * Adapts the SQL completion environment for PostgreSQL editors. A descriptor that implements the
 * extended interface is wrapped in PgSqlEnvironmentDescriptor; any other descriptor goes through
 * the base adaptation unchanged.
 */
using System.Windows.Forms;

using Devart.Shell;
using Devart.Shell.CodeEditor;

namespace Devart.DbForge.PostgreSql
{
	internal class PgSqlCompleteWindowHostHelper : SqlCompleteWindowHostHelper
	{
		public PgSqlCompleteWindowHostHelper(IIocContainer container, ICodeEditor editor, ISqlCompleteEnvironmentDescriptor environment, Control nativeEditor)
			: base(container, editor, environment, nativeEditor)
		{
		}

		protected override ISqlCompleteEnvironmentDescriptor AdaptEnvironment(ISqlCompleteEnvironmentDescriptor environment)
		{
			var extenession = environment as ISqlCompleteEnvironmentDescriptorEx;
			if (extenession == null)
				return base.AdaptEnvironment(environment);

			var result = new PgSqlEnvironmentDescriptor(extenession);
			return result;
		}
	}
}
