using System.Collections.Generic;
using Devart.Shell;

namespace Devart.DbForge.LanguageService
{
	/// <summary>
	/// The formatting options of a profile, with the replacement maps of the language elements
	/// shared by every profile of a dialect.
	/// </summary>
	public class SqlFormatOptionProvider
	{
		private static readonly Dictionary<int, FormatOptionMap> replacementMaps = new Dictionary<int, FormatOptionMap>();
		private readonly IOptionGroup profile;

		public SqlFormatOptionProvider(IOptionGroup profile)
		{
			this.profile = profile;
		}

		protected static void AddReplacementMap(int languageElement, FormatOptionMap map)
		{
			lock (replacementMaps)
				replacementMaps[languageElement] = map;
		}
	}
}
