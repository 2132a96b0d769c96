using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Devart.DbForge.LanguageService
{
	/// <summary>
	/// Which formatting options of a language element take their values from other options of the
	/// profile, and which are switched off there. Option names are the property names of the
	/// profile type. A map with a switch option applies only while that option is on.
	/// </summary>
	public class FormatOptionMap
	{
		private readonly Type profileType;
		private readonly string switchOption;
		private readonly Dictionary<string, string> replacements = new Dictionary<string, string>();
		private readonly List<string> disabled = new List<string>();
		private readonly List<FormatOptionMap> nestedMaps = new List<FormatOptionMap>();

		public FormatOptionMap(Type profileType, string switchOption)
		{
			this.profileType = profileType;
			this.switchOption = switchOption;
		}

		public void Disable(string prefix)
		{
			disabled.Add(prefix);
		}

		/// <summary>
		/// Every option of the profile named sourcePrefix + X gives its value to targetPrefix + X
		/// where the profile has that option; so do the further target options named.
		/// </summary>
		public void Fill(string sourcePrefix, string targetPrefix, params string[] options)
		{
			HashSet<string> names = new HashSet<string>(profileType.GetProperties(BindingFlags.Public | BindingFlags.Instance).Select(p => p.Name));
			foreach (string name in names.Where(n => n.StartsWith(sourcePrefix, StringComparison.Ordinal)))
			{
				string target = targetPrefix + name.Substring(sourcePrefix.Length);
				if (names.Contains(target))
					replacements[target] = name;
			}
			foreach (string target in options)
			{
				string source = sourcePrefix + target.Substring(targetPrefix.Length);
				if (names.Contains(source))
					replacements[target] = source;
			}
		}

		public void Add(string source, string target)
		{
			replacements[target] = source;
		}

		public void AddNestedMap(FormatOptionMap map)
		{
			nestedMaps.Add(map);
		}
	}
}
