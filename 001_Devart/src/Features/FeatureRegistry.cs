/*
 * Turns the product's edition code into a set of named features added to a features container.
 * ApplyEdition reads the edition string from the product info, picks one of three fixed name lists
 * and hands each name, in array order, to the container's AddFeature. The lists are static
 * readonly references shared by every call. Nothing here removes features, so whatever the
 * container already holds stays.
 */
using System;

namespace Features
{
    internal class FeatureRegistry
    {
        /// <summary>
        /// Widest list, 64 names, used for Pro and Ent: every Standard name plus 13 more, such as
        /// SchemaComparer, DataComparer, DataReportCmd, DataGenerator, ExecuteScriptCmd and
        /// SyntaxCheck.
        /// </summary>
        private static readonly string[] FullEditionFeatures = new string[]
        {
            "Analytics", "UserSettingsWizard", "DocumentsCategories", "CommonServicesModule",
            "ConnectionCategoryModule", "Provider", "DocumentOutline", "QueryProfilerModule",
            "Diagramming", "SchemaComparer", "SchemaComparerCmd", "DataComparer",
            "DataComparerCommandLine", "TextCompareModule", "DatabaseExplorer", "ExecuteScript",
            "ExecuteScriptCmd", "DataExportImportModule", "DataExport", "DataExportCommandLine",
            "DataImport", "DataImportCommandLine", "DataEditorGenerateScriptAs", "ScriptGeneratorDdlCommands",
            "DataEditorModule", "DataGrid", "GenerateScriptAsBulkInsert", "ExtendedDataEditor",
            "KeysChecking", "PivotGrid", "MasterDetail", "DataReport",
            "DataReportCharts", "DataReportCmd", "DataGenerator", "DataGeneratorCmd",
            "ExecutionHistory", "ExtendedDisplayInterval", "ExportToCsv", "ExecutionListener",
            "Notifications", "AdvancedFormatting", "AdvancedKeywordCompletion", "AutoFormat",
            "CodeSnippets", "RelevantKeywordSorting", "AliasMapping", "IdentifierQuotation",
            "ReverseJoins", "InsertingParentheses", "AutoRefreshSuggestionsCache", "PhraseCompletion",
            "SmartTag", "JumpSyntaxPair", "RefactorRename", "HighlightOccurances",
            "JoinCompletion", "AdvancedTreeBuilder", "ColumnPicker", "SqlCompleteTextEditorAdvanced",
            "IgnoreDatabaseSuggesions", "SyntaxCheck", "StatementNavigation", "SqlCompleteStandalone"
        };

        /// <summary>
        /// Standard list of 51 names: the full list minus its comparison, reporting,
        /// data-generation, syntax-check and command-line entries.
        /// </summary>
        private static readonly string[] StandardEditionFeatures = new string[]
        {
            "Analytics", "UserSettingsWizard", "DocumentsCategories", "CommonServicesModule",
            "ConnectionCategoryModule", "Provider", "DocumentOutline", "QueryProfilerModule",
            "Diagramming", "TextCompareModule", "DatabaseExplorer", "ExecuteScript",
            "DataExportImportModule", "DataExport", "DataImport", "DataEditorGenerateScriptAs",
            "ScriptGeneratorDdlCommands", "DataEditorModule", "DataGrid", "GenerateScriptAsBulkInsert",
            "ExtendedDataEditor", "KeysChecking", "PivotGrid", "MasterDetail",
            "ExecutionHistory", "ExtendedDisplayInterval", "ExportToCsv", "ExecutionListener",
            "Notifications", "AdvancedFormatting", "AdvancedKeywordCompletion", "AutoFormat",
            "CodeSnippets", "RelevantKeywordSorting", "AliasMapping", "IdentifierQuotation",
            "ReverseJoins", "InsertingParentheses", "AutoRefreshSuggestionsCache", "PhraseCompletion",
            "SmartTag", "JumpSyntaxPair", "RefactorRename", "HighlightOccurances",
            "JoinCompletion", "AdvancedTreeBuilder", "ColumnPicker", "SqlCompleteTextEditorAdvanced",
            "IgnoreDatabaseSuggesions", "StatementNavigation", "SqlCompleteStandalone"
        };

        /// <summary>
        /// Express list of 21 names. It is the only list with DataExportLimitedRows,
        /// DataImportLimitedRows and Advertisement, and it lacks entries such as
        /// UserSettingsWizard, Diagramming, PivotGrid, AutoFormat and CodeSnippets.
        /// </summary>
        private static readonly string[] ExpressEditionFeatures = new string[]
        {
            "Analytics", "CommonServicesModule", "Provider", "DocumentOutline",
            "DatabaseExplorer", "ExecuteScript", "DataExportImportModule", "DataExport",
            "DataExportLimitedRows", "DataImport", "DataImportLimitedRows", "ScriptGeneratorDdlCommands",
            "DataEditorModule", "DataGrid", "ExtendedDataEditor", "KeysChecking",
            "ExecutionHistory", "AdvancedTreeBuilder", "SqlCompleteTextEditorAdvanced", "SqlCompleteStandalone",
            "Advertisement"
        };

        public static void ApplyEdition(Devart.Shell.IProductInfo productInfo, Devart.Shell.IFeaturesContainer container)
        {
            string edition = productInfo.GetString("ProductEditionSite");
            // The string switch is exact and case-sensitive, so "pro" or " Pro" does not match and
            // falls to the default branch.
            switch (edition)
            {
                // Pro and Ent share one list, so both codes yield identical feature sets.
                case "Pro":
                case "Ent":
                    AddFeatures(container, FullEditionFeatures);
                    break;
                case "Std":
                    AddFeatures(container, StandardEditionFeatures);
                    break;
                case "Exp":
                    AddFeatures(container, ExpressEditionFeatures);
                    break;
                // A null or unknown code throws before AddFeatures runs, so this method adds
                // nothing. For null, the message ends right after "edition: ".
                default:
                    throw new InvalidOperationException("Unsupported edition: " + edition);
            }
        }

        /// <summary>
        /// Each name is passed straight to the container. Duplicates, whether from repeated calls
        /// or features already present, are left for the container to handle.
        /// </summary>
        private static void AddFeatures(Devart.Shell.IFeaturesContainer container, string[] features)
        {
            foreach (string feature in features)
            {
                container.AddFeature(feature);
            }
        }
    }
}
