/*
 * Defines string constants for building PostgreSQL script text: separators, keywords, line breaks
 * and an EXEC pattern.
 */
namespace Devart.DbForge.DbObjects.PostgreSql
{
	#region Using


	#endregion

	public class PgSqlSyntaxStatements
	{
		#region Constants
		
		public const string Tab = "\t";
		public const string Comma = ",";
		public const string Space = " ";

        public const string As = "AS";
        public const string EndSemicolon = ";";
        public const string On = "ON";
        public const string Off = "OFF";

        /// <summary>
        /// This is always a CR LF pair, whatever the platform; NewLines adds one blank line.
        /// </summary>
        public const string NewLine = "\r\n";
        public const string NewLines = NewLine + NewLine;
		public const string EmptySingleQuotes = "''";
		public const string ArraySign = "[]";

        public const string With = "WITH";
        public const string Enable = "ENABLE";
        public const string Disable = "DISABLE";
        public const string Exec = "EXEC";
        /// <summary>
        /// Takes one string.Format argument; for example, the argument p gives "EXEC p".
        /// </summary>
        public const string ExecFormat = Exec + " {0}";

		#endregion
	}
}
