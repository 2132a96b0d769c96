/*
 * Turns an options object into grid rows for one provider, one ExpandoObject per category holding
 * the category and a bool for each available rule that says whether that rule is active for the
 * category. The rows are built once in the constructor, and the category with the empty id is
 * placed last. Changing a rule value on a row raises PropertyChanged, which adds or removes that
 * rule for the category in the options. MaxScriptSize reads the options directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using JetBrains.Annotations;
using System.Dynamic;
using System.Linq;

using Devart.DbForge.ExecutionListener.Interfaces;
using Devart.Shell;
using Devart.Shell.Common;
using Devart.Shell.UI;

namespace Devart.DbForge.ExecutionListener.ExecutionWarnings
{
	internal class ExecutionWarningsOptionViewModel : ViewModelBase
	{
		#region Properties
		/// <summary>
		/// The key under which each row stores its category; the view compares column field names
		/// against it to find the category column.
		/// </summary>
		public const string CategoryNameProperty = "CategoryName";

		public IExecutionWarningsOptions Options
		{
			get { return this.options; }
		}
		public IBindingList Items
		{
			get { return this.mapping; }
		}
		public int MaxScriptSize
		{
			get { return this.Options.MaxScriptSize; }
			set { this.SetPropertyValue(() => this.Options.MaxScriptSize, value); }
		}
		public bool IgnoreFragmentsAvailable
		{
			// The feature check runs again on every read.
			get { return ServiceManager.Features.IsAvailable("ExecutionWarningsIgnoreCodeFragments"); }
		}
		#endregion Properties

		#region Fields
		private readonly IBindingList mapping = new BindingList<ExpandoObject>();
		private readonly IExecutionWarningsOptions options;
		private readonly Guid providerId;
		#endregion Fields

		#region Constructors
		public ExecutionWarningsOptionViewModel([NotNull] IExecutionWarningsOptions options, Guid providerId)
		{
			this.options = Guard.ArgumentNotNull(options, nameof(options));
			this.providerId = providerId;
			this.LoadActionDescriptors();
		}

		#endregion Constructors

		#region Methods

		private void LoadActionDescriptors()
		{
			object anyCategoryItem = null;
			foreach (ICategory category in ExecutionWarningsOptionGroup.GetAvailableCategories(this.providerId))
			{
				object item = this.CreateCategoryOptionItem(category, this.providerId);

				// The category with the empty id is held back so it can be appended after all the
				// other rows.
				if (category.Id == Guid.Empty)
				{
					anyCategoryItem = item;
					continue;
				}

				this.Items.Add(item);
			}

			// The available categories must include one with the empty id; without it,
			// anyCategoryItem stays null when it reaches the guard.
			this.Items.Add(Guard.ArgumentNotNull(anyCategoryItem, nameof(anyCategoryItem)));
		}

		private object CreateCategoryOptionItem(ICategory category, Guid providerId)
		{
			ExpandoObject obj = new ExpandoObject();
			var item = (IDictionary<string, object>) obj;
			item[CategoryNameProperty] = category;

			var activeDefinitions = this.Options.GetActiveDefinitions(providerId, category.Id);
			foreach (RuleDefinition definition in this.Options.GetAvailableDefinitions(providerId))
			{
				// For example, with rules A, B and C available and only B active for this
				// category, the row gets A = false, B = true and C = false.
				item[definition.Name] = activeDefinitions.Any(d => d.Name == definition.Name);
			}

			((INotifyPropertyChanged) obj).PropertyChanged += (s, e) =>
															  {
																  // Only names of available rules for this provider
																  // react here, so changes to the category key are
																  // ignored. The definitions are looked up again on
																  // each change.
																  if (this.Options.GetAvailableDefinitions(providerId).Any(definition => definition.ProviderId == providerId && definition.Name == e.PropertyName))
																  {
																	  // The new value is read back from the row and must
																	  // be a bool for the cast to succeed.
																	  this.OnPropertyModified((bool) item[e.PropertyName], e.PropertyName, category.Id);
																  }
															  };
			return obj;
		}

		/// <summary>
		/// True adds the rule to the category in the options, and false removes it.
		/// </summary>
		private void OnPropertyModified(bool isActive, string ruleName, Guid categoryId)
		{
			if (isActive)
			{
				this.Options.AddCategoryRule(categoryId, ruleName);
			}
			else
			{
				this.Options.RemoveCategoryRule(categoryId, ruleName);
			}
		}
		#endregion Methods
	}
}
