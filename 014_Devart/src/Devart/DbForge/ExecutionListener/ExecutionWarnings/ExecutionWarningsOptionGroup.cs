/*
 * Keeps, for each category, the set of enabled warning rule names, alongside the persistent
 * MaxScriptSize setting. The static constructor gathers every exported IRule into one shared,
 * read-only list of definitions. Instance methods filter that list by provider and by the
 * category-to-rules map. The map is saved to and loaded from both a registry subtree and XML. It
 * is copied after the base copy in CopyTo and Clone, and rebuilt from the Production, Sandbox and
 * catch-all categories when defaults are set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Devart.DbForge.ExecutionListener.ExecutionWarnings;
using Devart.DbForge.ExecutionListener.Interfaces;
using Devart.Shell;
using Devart.Shell.Common.OptionGroup;
using Microsoft.Win32;
using ArgumentException = System.ArgumentException;
using Category = Devart.Shell.Common.Category.Category;

namespace Devart.DbForge.ExecutionListener.ExecutionWarnings
{
    [OptionGroup(Name = "ExecutionWarningsOptions", Feature = "ExecutionListener")]
    [CategoryInfo("General", typeof (GlossaryRes), "General", 18)]
    internal class ExecutionWarningsOptionGroup : OptionGroup, IExecutionWarningsOptions
    {
        /// <summary>
        /// Puts a catch-all entry with an empty Guid first, then adds the provider's own
        /// categories. An unknown provider yields only the catch-all entry.
        /// </summary>
        public static new IEnumerable<ICategory> GetAvailableCategories(Guid providerId)
        {
            var result = new List<ICategory>();
            result.Add(new Category(
                Guid.Empty,
                ExecutionWarningsSR.AnyCategoryDisplayName,
                CategoryShape.Shape3,
                Color.Black));

            var categoryService = ServiceManager.GetService<ICategoryService>();
            Guard.ArgumentNotNull(categoryService, "categoryService");
            var provider = categoryService.GetCategoryProvider(providerId);
            if (provider != null)
                result.AddRange(provider.GetCategories());
            return result;
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
            SetupDefaultRules();
        }

        static ExecutionWarningsOptionGroup()
        {
            var exports = ServiceManager.GetService<IMefService>().GetExports<IRule>();
            Guard.ArgumentNotNull(exports, "exports");
            var availableList = exports.Select(definition => new RuleDefinition(definition)).ToList();
            availableList.GroupBy(definition => definition.Name).ForEach(group =>
            {
                // Rule names serve as map entries, registry value names and XML attribute names,
                // so duplicates could not be told apart. A clash throws inside the static
                // constructor, so every later use of this class fails with
                // TypeInitializationException.
                if (group.Count() > 1)
                    throw new ArgumentException("Rule name '" + group.Key + "' is not unique");
            });
            AvailableRulesDefinitions = new ReadOnlyCollection<RuleDefinition>(availableList);
        }

        private static IReadOnlyCollection<RuleDefinition> AvailableRulesDefinitions { get; }

        public override void CopyTo(IOptionGroup optionGroup)
        {
            base.CopyTo(optionGroup);
            // The rule map is copied after the base copy. The helper casts the target to this
            // concrete class, so a target of any other type throws InvalidCastException.
            CopyCategoryRules((IExecutionWarningsOptions)optionGroup);
        }

        public override object Clone()
        {
            var optionGroup = base.Clone();
            CopyCategoryRules((IExecutionWarningsOptions)optionGroup);
            return optionGroup;
        }

        public override void Save(RegistryKey key)
        {
            base.Save(key);

            // The old subtree is deleted first so that categories or rules removed since the last
            // save do not linger. Categories with no rules get no subkey, so after Load they are
            // absent rather than empty.
            if (key.GetSubKeyNames().Contains("CategoryRules"))
                key.DeleteSubKeyTree("CategoryRules");
            var categoryRulesKey = key.CreateSubKey("CategoryRules");
            foreach (var categoryId in CategoryRules.Keys)
            {
                if (CategoryRules[categoryId].Count != 0)
                {
                    RegistryKey categoryKey = categoryRulesKey.CreateSubKey(Convert.ToString(categoryId));
                    // Each rule is stored only as a value name with an empty string value, because
                    // Load reads back just GetValueNames.
                    CategoryRules[categoryId].ForEach(rule => categoryKey.SetValue(rule, string.Empty));
                }
            }
        }

        public override void Load(RegistryKey key)
        {
            base.Load(key);

            // With no saved subtree, the current map (for example the defaults) is left as it is.
            if (!key.GetSubKeyNames().Contains("CategoryRules"))
                return;

            CategoryRules.Clear();
            var categoryRulesKey = key.OpenSubKey("CategoryRules");
            foreach (var subKeyName in categoryRulesKey.GetSubKeyNames())
            {
                var categoryKey = categoryRulesKey.OpenSubKey(subKeyName);
                // Subkey names are the Guid strings written by Save. Any other name makes the Guid
                // constructor throw FormatException.
                var categoryId = new Guid(subKeyName);
                categoryKey.GetValueNames()
                    .ForEach(rule => AddCategoryRule(categoryId, rule));
            }
        }

        public override void Save(System.Xml.XmlWriter xmlOut)
        {
            // The element name ParseScriptSize differs from the property name, and Load must look
            // for the same name. Only this value and the rule map are written here.
            xmlOut.WriteElementString("ParseScriptSize", Convert.ToString(MaxScriptSize));
            xmlOut.WriteStartElement("CategoryRules");
            foreach (var categoryId in CategoryRules.Keys)
            {
                if (CategoryRules[categoryId].Count == 0)
                    continue;
                xmlOut.WriteStartElement("Ruleset");
                xmlOut.WriteAttributeString("CategoryId", Convert.ToString(categoryId));
                // Sorting makes the output independent of HashSet order. Each rule becomes an
                // attribute set to "true", so rule names must be valid XML attribute names.
                CategoryRules[categoryId].OrderBy(rule => rule)
                    .ForEach(rule => xmlOut.WriteAttributeString(rule, "true"));
                xmlOut.WriteEndElement();
            }
            xmlOut.WriteEndElement();
        }

        public override void Load(System.Xml.XmlReader xmlIn)
        {
            // The reader is scanned forward to the ParseScriptSize element and then advanced onto
            // its text node; a missing or non-numeric value makes int.Parse throw, and if the
            // element is absent loading stops at the end of the input.
            while (xmlIn.Name != "ParseScriptSize")
                if (!xmlIn.Read())
                    return;
            xmlIn.Read();
            MaxScriptSize = int.Parse(xmlIn.Value);

            while (xmlIn.Name != "CategoryRules")
                if (!xmlIn.Read())
                    return;
            xmlIn.Read();
            CategoryRules.Clear();
            // Each Ruleset has only attributes and is written as an empty element, so one Read
            // after its attributes reaches the next sibling. The loop stops at the first node that
            // is not an element, such as the closing CategoryRules tag.
            while (xmlIn.NodeType == System.Xml.XmlNodeType.Element)
            {
                xmlIn.MoveToAttribute("CategoryId");
                var categoryId = new Guid(xmlIn.Value);
                // Save writes CategoryId first, so the attributes after it are all rule names.
                while (xmlIn.MoveToNextAttribute())
                {
                    // A rule is enabled only when its attribute is "true". "false" skips the rule,
                    // and any other text makes bool.Parse throw.
                    if (bool.Parse(xmlIn.Value))
                        AddCategoryRule(categoryId, xmlIn.Name);
                }
                xmlIn.Read();
            }
        }

        private void CopyCategoryRules(IExecutionWarningsOptions targetOptions)
        {
            // The cast limits targets to this concrete class; the target's existing rules are
            // cleared before the copy.
            var targetWarningsOptions = (ExecutionWarningsOptionGroup)targetOptions;
            targetWarningsOptions.CategoryRules.Clear();
            foreach (var categoryId in CategoryRules.Keys)
                CategoryRules[categoryId].ForEach(rule => targetWarningsOptions.AddCategoryRule(categoryId, rule));
        }

        private void SetupDefaultRules()
        {
            CategoryRules.Clear();
            var categoryService = ServiceManager.GetService<ICategoryService>();
            Guard.ArgumentNotNull(categoryService, "categoryService");

            foreach (var provider in GetAvailableProviders())
            {
                foreach (var category in GetAvailableCategories(provider))
                {
                    // Categories are matched by display name. Only Production, Sandbox and the
                    // catch-all entry start with all of the provider's rules enabled; other
                    // categories get no entry.
                    if (category.Name == ProviderSR.CategoryProduction || category.Name == ProviderSR.CategorySandbox ||
                        category.Name == ExecutionWarningsSR.AnyCategoryDisplayName)
                    {
                        AvailableRulesDefinitions
                            .Where(definition => definition.ProviderId == provider)
                            .Select(definition => definition.Name)
                            .ForEach(ruleName => AddCategoryRule(category.Id, ruleName));
                    }
                } 
            }
        }

        private IEnumerable<Guid> GetAvailableProviders()
        {
            // Providers are taken from the rule definitions, so a provider with no exported rules
            // is never visited.
            return AvailableRulesDefinitions.Select(ruleDefinition => ruleDefinition.ProviderId).Distinct();
        }

        /// <summary>
        /// Maps a category id to its enabled rule names. A missing key and an empty set both mean
        /// no active rules.
        /// </summary>
        private Dictionary<Guid, HashSet<string>> CategoryRules { get; } = new Dictionary<Guid, HashSet<string>>();

        public void AddCategoryRule(Guid categoryId, string ruleName)
        {
            if (!CategoryRules.ContainsKey(categoryId))
                CategoryRules[categoryId] = new HashSet<string>();
            CategoryRules[categoryId].Add(ruleName);
        }

        /// <summary>
        /// An unknown category is ignored. Removing the last rule leaves an empty set in place.
        /// </summary>
        public void RemoveCategoryRule(Guid categoryId, string ruleName)
        {
            if (CategoryRules.ContainsKey(categoryId))
                CategoryRules[categoryId].Remove(ruleName);
        }

        public IEnumerable<RuleDefinition> GetAvailableDefinitions(Guid providerId)
        {
            return AvailableRulesDefinitions.Where(ruleDefinition => ruleDefinition.ProviderId == providerId);
        }

        public IEnumerable<RuleDefinition> GetActiveDefinitions(Guid providerId, Guid categoryId)
        {
            // The ContainsKey check keeps the indexer from throwing KeyNotFoundException for a
            // category that was never configured.
            return AvailableRulesDefinitions.Where(
                definition =>
                    definition.ProviderId == providerId && CategoryRules.ContainsKey(categoryId) &&
                    CategoryRules[categoryId].Contains(definition.Name));
        }

        public void AddCategory(ICategory category)
        {
            Guard.ArgumentNotNull(category, "category");
            // A new category gets every rule of every provider enabled, not only the rules of one
            // provider.
            foreach (var provider in GetAvailableProviders())
            {
                AvailableRulesDefinitions
                    .Where(definition => definition.ProviderId == provider)
                    .Select(definition => definition.Name)
                    .ForEach(ruleName => AddCategoryRule(category.Id, ruleName));
            }
        }

        public void RemoveCategory(ICategory category)
        {
            Guard.ArgumentNotNull(category, "category");
            if (CategoryRules.ContainsKey(category.Id))
                CategoryRules.Remove(category.Id);
        }

        /// <summary>
        /// The default of 5000 is set both in the attribute and in the initializer. XML stores this
        /// value under the element ParseScriptSize.
        /// </summary>
        [Persistent]
        [DefaultValue(5000)]
        [Category("General")]
        public int MaxScriptSize { get; set; } = 5000;
    }
}
