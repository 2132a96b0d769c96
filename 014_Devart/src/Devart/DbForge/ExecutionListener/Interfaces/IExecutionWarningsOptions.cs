/*
 * Contract for the cloneable execution warnings option group: a maximum script size, plus rule
 * definitions listed per provider or per provider and category, with rules and categories that can
 * be added or removed.
 */
using System;
using System.Collections.Generic;
using Devart.DbForge.ExecutionListener.ExecutionWarnings;
using Devart.Shell;

namespace Devart.DbForge.ExecutionListener.Interfaces
{
	public interface IExecutionWarningsOptions : IOptionGroup, ICloneable
	{
		int MaxScriptSize { get; set; }

		IEnumerable<RuleDefinition> GetAvailableDefinitions(Guid providerId);

		IEnumerable<RuleDefinition> GetActiveDefinitions(Guid providerId, Guid categoryId);

		void AddCategoryRule(Guid categoryId, string ruleName);

		void RemoveCategoryRule(Guid categoryId, string ruleName);

		void AddCategory(ICategory category);

		void RemoveCategory(ICategory category);
	}
}
