namespace Devart.DbForge.DbObjectModels.PostgreSql
{
	/// <summary>
	/// Codes for the fire mode of a trigger; ordering carries no meaning.
	/// </summary>
	public enum TriggerFireMode
	{
		/// <summary>
		/// The trigger fires except when session_replication_role is set to replica or disabled.
		/// </summary>
		Origin = 0x0,

		/// <summary>
		/// The trigger does not fire, regardless of mode.
		/// </summary>
		Disabled = 0x1,

		/// <summary>
		/// 	The trigger fires if session_replication_role equals replica.
		/// </summary>
		Replica = 0x2,

		/// <summary>
		/// The trigger always fires.
		/// </summary>
		Always = 0x3,
	}
}
