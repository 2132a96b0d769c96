using System;
using System.ComponentModel.Composition;
using System.Linq;
using Devart.DbForge.ExecutionListener.Interfaces;

namespace Devart.DbForge.ExecutionListener.ExecutionWarnings
{
	/// <summary>
	/// What the options know of a rule: its name (the rule class name unless the export metadata gives "Name"),
	/// the provider it checks scripts for ("ProviderId") and its texts ("DisplayName", "Description").
	/// </summary>
	public class RuleDefinition
	{
		public RuleDefinition(IRule rule)
		{
			Type type = rule.GetType();
			var metadata = type.GetCustomAttributes(typeof(ExportMetadataAttribute), true).Cast<ExportMetadataAttribute>().ToDictionary(a => a.Name, a => a.Value);
			Name = metadata.TryGetValue("Name", out object name) ? Convert.ToString(name) : type.Name;
			ProviderId = metadata.TryGetValue("ProviderId", out object providerId) ? new Guid(Convert.ToString(providerId)) : Guid.Empty;
			DisplayName = metadata.TryGetValue("DisplayName", out object displayName) ? Convert.ToString(displayName) : Name;
			Description = metadata.TryGetValue("Description", out object description) ? Convert.ToString(description) : string.Empty;
		}

		public string Name { get; private set; }

		public Guid ProviderId { get; private set; }

		public string DisplayName { get; private set; }

		public string Description { get; private set; }
	}
}
