namespace Devart.DbForge.SchemaTools.Properties
{
	/// <summary>Texts of the Execute Script wizard.</summary>
	internal static class SR
	{
		public static string ExecuteScriptWizard_Caption => "Execute Script";

		public static string ExecuteScriptFilePage_Caption => "Script File";

		public static string ExecuteScriptFilePage_Description => "Select the connection, the database and the SQL file to execute.";

		public static string ExecuteScriptProgressPage_Caption => "Executing";

		public static string ProgressPage_Description => "The script is being executed.";

		public static string FinishPage_Caption => "Finish";

		public static string ExecuteScript_Done => "The script was executed successfully.";

		public static string ExecuteScript_DoneWithErrors => "The script was executed with {0} error(s).";
	}
}
