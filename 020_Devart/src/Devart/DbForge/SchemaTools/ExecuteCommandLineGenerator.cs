namespace Devart.DbForge.SchemaTools
{
	public class ExecuteCommandLineGenerator : BaseCommandLineGenerator
	{
		protected override string Verb => "execute";
	}
}
