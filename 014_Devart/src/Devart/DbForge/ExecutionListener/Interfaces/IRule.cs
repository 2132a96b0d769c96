namespace Devart.DbForge.ExecutionListener.Interfaces
{
	/// <summary>
	/// An execution-warning rule, exported through MEF; its name, provider and texts come from the export metadata.
	/// </summary>
	public interface IRule
	{
	}
}
