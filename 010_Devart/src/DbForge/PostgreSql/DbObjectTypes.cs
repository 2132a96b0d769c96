namespace Devart.DbForge.PostgreSql
{
	/// <summary>
	/// Defines types of objects that are to be described.
	/// </summary>
	public enum DbObjectTypes
	{
		/// <summary>
		/// Chooses which objects are described: all, system only, or none of the system ones.
		/// </summary>
		All = 0x0,
		OnlySystem = 0x1,
		NoSystem = 0x2,
	}

}
