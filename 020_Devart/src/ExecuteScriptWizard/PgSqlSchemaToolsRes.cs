namespace ExecuteScriptWizard
{
	/// <summary>Texts of the Execute Script connection page (the designer's texts).</summary>
	internal static class PgSqlSchemaToolsRes
	{
		public static string PgSqlExecuteScriptConnectionPage_lbConnection_Text => "C&onnection:";

		public static string PgSqlExecuteScriptConnectionPage_lbDatabase_Text => "&Database";

		public static string PgSqlExecuteScriptConnectionPage_cbDatabase_ToolTip => "Clear value to use <As In Script>";

		public static string PgSqlExecuteScriptConnectionPage_lbFileName_Text => "SQL &file name:";

		public static string PgSqlExecuteScriptConnectionPage_lbEncoding_Text => "SQL file &encoding:";

		public static string PgSqlExecuteScriptConnectionPage_lbZipInfo_Text => "Archive information";

		public static string PgSqlExecuteScriptConnectionPage_lbComment_Text => "Co&mment:";
	}
}
