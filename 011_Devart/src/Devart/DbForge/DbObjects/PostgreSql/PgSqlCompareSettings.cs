/*
 * Holds PostgreSQL compare settings: an option group fixed at construction, a quoting flag for the
 * source side and one for the target side, and a flag for leaving out owner names.
 */
namespace Devart.DbForge.DbObjects.PostgreSql
{
	using DbForge;
	using Data;
	using Devart.Shell;

	public class PgSqlCompareSettings : ICompareSettings
	{
		private bool sourceQuotedIdentifier;

		public bool SourceQuotedIdentifier
		{
			get { return sourceQuotedIdentifier; }
			set { sourceQuotedIdentifier = value; }
		}

		private bool targetQuotedIdentifier;

		public bool TargetQuotedIdentifier
		{
			get { return targetQuotedIdentifier; }
			set { targetQuotedIdentifier = value; }
		}

		/// <summary>
		/// Gets or sets flag specifing if skip name of object owner
		/// </summary>
		public bool SkipOwnerName { get { return skipOwnerName; } set { skipOwnerName = value; } }

		private bool skipOwnerName;

		/// <summary>
		/// There is no setter, so the option group cannot change after construction.
		/// </summary>
		private IOptionGroup options;
		public IOptionGroup Options
		{
			get { return this.options; }
		}

		public PgSqlCompareSettings(IOptionGroup options, bool sourceQuotedIdentifier, bool targetQuotedIdentifier)
		{
			this.options = options;
			this.sourceQuotedIdentifier = sourceQuotedIdentifier;
			this.targetQuotedIdentifier = targetQuotedIdentifier;
		}

		/// <summary>
		/// The owner-name flag is set after the chained constructor has run; the three-argument
		/// constructor leaves it false.
		/// </summary>
		public PgSqlCompareSettings(IOptionGroup options, bool sourceQuotedIdentifier, bool targetQuotedIdentifier, bool skipOwnerName)
			: this(options, sourceQuotedIdentifier, targetQuotedIdentifier)
		{
			this.skipOwnerName = skipOwnerName;
		}
	}
}
