namespace Devart.DbForge.Data
{
	/// <summary>
	/// A provider's SQL monitor; it traces only while it is active.
	/// </summary>
	public interface IDbMonitor
	{
		bool IsActive { get; set; }
	}
}
