/*
 * Byte-sized enumeration of four output formats, numbered 0 to 3 in declaration order.
 */
namespace Devart.DbForge.QueryProfiler.PostgreSql
{
	public enum ProfilingFormat : byte
	{
		Text,
		Json,
		Xml,
		Yaml
	}
}
