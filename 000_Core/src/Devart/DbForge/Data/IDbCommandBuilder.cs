namespace Devart.DbForge.Data
{
	/// <summary>
	/// A provider command builder as the studio's connection support creates it.
	/// </summary>
	public interface IDbCommandBuilder
	{
		/// <summary>Whether generated statements quote object names.</summary>
		bool Quoted { get; set; }
	}
}
