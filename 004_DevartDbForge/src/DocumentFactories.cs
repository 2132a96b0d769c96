/*
 * Holds the document factory ID for PostgreSQL data generation.
 */
namespace Devart.DbForge
{
	public class DocumentFactories
	{
		public const string PgSqlDataGeneratorDocumentFactoryId = "815CC88F-E5A5-43D9-AD77-41B99CA8023E";
	}
}
