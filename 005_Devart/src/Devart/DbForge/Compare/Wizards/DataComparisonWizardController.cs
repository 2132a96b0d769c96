using System.Collections.Generic;
using Devart.DbForge.Compare.CommadLineSettingsEditor;
using Devart.DbForge.Compare.ConsoleMode;
using Devart.Shell;

namespace Devart.DbForge.Compare.Wizards
{
    /// <summary>
    /// Runs the data comparison wizard's work: which steps a change of the pages asks to redo (CompareOperations) and
    /// the comparison itself when the wizard finishes.
    /// </summary>
    public class DataComparisonWizardController
    {
        public DataComparisonWizardController(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }

        public CompareOperationType CompareOperations { get; set; } = CompareOperationType.Describe | CompareOperationType.Mapping | CompareOperationType.Compare;

        public bool AllowEditConnections { get; set; } = true;

        protected virtual ComparisonCmdEditorBuilder CreateCmdEditorBuilder(IIocContainer container, CompareCommandLineParameters parameters)
        {
            return new ComparisonCmdEditorBuilder(container, parameters);
        }

        public ComparisonCmdEditorBuilder GetCmdEditorBuilder(CompareCommandLineParameters parameters) => CreateCmdEditorBuilder(Container, parameters);

        /// <summary>Whether the options that decide the mapping differ between the two groups.</summary>
        protected virtual bool HasMappingOptionsChanges(DataComparison dataComparison, IOptionGroup options1, IOptionGroup options2)
        {
            foreach (string name in new[] { "CompareTables", "CompareViews", "IgnoreBlobColumns" })
                if (OptionIsChanged<bool>(name, options1, options2))
                    return true;
            return false;
        }

        /// <summary>Notes that the comparison options changed: a mapping option change redoes the mapping.</summary>
        public void OptionsChanged(DataComparison comparison, IOptionGroup oldOptions, IOptionGroup newOptions)
        {
            if (HasMappingOptionsChanges(comparison, oldOptions, newOptions))
                CompareOperations |= CompareOperationType.Describe | CompareOperationType.Mapping;
        }

        protected static bool OptionIsChanged<T>(string name, IOptionGroup options1, IOptionGroup options2)
        {
            if (options1 == null || options2 == null || !options1.IsOptionSupported(name) || !options2.IsOptionSupported(name))
                return false;
            return !EqualityComparer<T>.Default.Equals(options1.GetValue<T>(name), options2.GetValue<T>(name));
        }

        /// <summary>Describes, maps and compares as CompareOperations says; mapping only when just the mapping changed.</summary>
        public void Run(DataComparison comparison)
        {
            if ((CompareOperations & CompareOperationType.Describe) != 0 || comparison.Result.ComparisonObjects.Count == 0)
                comparison.Compare();
            else
            {
                if ((CompareOperations & (CompareOperationType.Mapping | CompareOperationType.MappingData)) != 0)
                    comparison.Remap();
                comparison.CompareMapped();
            }
            CompareOperations = CompareOperationType.None;
        }
    }
}
