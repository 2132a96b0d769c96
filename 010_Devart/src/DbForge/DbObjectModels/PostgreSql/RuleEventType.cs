/*
 * Rule event kinds with sequential values from zero to three.
 */
namespace Devart.DbForge.DbObjectModels.PostgreSql
{
	public enum RuleEventType
	{
		Select = 0x0,

		Insert = 0x1,

		Update = 0x2,

		Delete = 0x3,
	}
}
