namespace Devart.DbForge.SchemaTools
{
	/// <summary>The options of the "execute" command line.</summary>
	public class ExecuteCommandLineParameters : BaseCommandLineParameters
	{
		public const string Connection = "connection";
		public const string Database = "database";
		public const string InputFile = "inputfile";
		public const string Encoding = "encoding";
	}
}
