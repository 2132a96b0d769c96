namespace Devart.DbForge.PostgreSql {
    using System;
    
    
    /// <summary>
    ///   Класс ресурса со строковым типом и проверкой для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс был автоматически создан с помощью StronglyTypedResourceBuilder
    // класса с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и перезапустите ResGen
    // с параметром /str или перестройте свой VS-проект.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class PgSqlFormatterSR {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PgSqlFormatterSR() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Devart.DbForge.Resources.PostgreSql.Text.Resx.PgSqlFormatterSR", typeof(PgSqlFormatterSR).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Переопределяет свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строковым типом и проверкой.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent definition.
        /// </summary>
        public static string Code_IndentDefinition {
            get {
                return ResourceManager.GetString("Code_IndentDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Line break after start marker.
        /// </summary>
        public static string Code_LineBreakAfterStartMarker {
            get {
                return ResourceManager.GetString("Code_LineBreakAfterStartMarker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Line break before end marker.
        /// </summary>
        public static string Code_LineBreakBeforeEndMarker {
            get {
                return ResourceManager.GetString("Code_LineBreakBeforeEndMarker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Add empty lines around nested block.
        /// </summary>
        public static string Code_PlPgSql_AddEmptyLinesAroundNestedBlock {
            get {
                return ResourceManager.GetString("Code_PlPgSql_AddEmptyLinesAroundNestedBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Add empty lines around &apos;case&apos; statement.
        /// </summary>
        public static string Code_PlPgSql_Case_AddEmptyLinesAroundCaseStatement {
            get {
                return ResourceManager.GetString("Code_PlPgSql_Case_AddEmptyLinesAroundCaseStatement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent exceptions.
        /// </summary>
        public static string Code_PlPgSql_Exception_IndentExceptions {
            get {
                return ResourceManager.GetString("Code_PlPgSql_Exception_IndentExceptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent exception handlers.
        /// </summary>
        public static string Code_PlPgSql_Exception_IndentHandler {
            get {
                return ResourceManager.GetString("Code_PlPgSql_Exception_IndentHandler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent &apos;ELSE&apos; block.
        /// </summary>
        public static string Code_PlPgSql_If_IndentElseBlock {
            get {
                return ResourceManager.GetString("Code_PlPgSql_If_IndentElseBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent &apos;THEN&apos; block.
        /// </summary>
        public static string Code_PlPgSql_If_IndentThenBlock {
            get {
                return ResourceManager.GetString("Code_PlPgSql_If_IndentThenBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent code.
        /// </summary>
        public static string Code_PlPgSql_IndentCode {
            get {
                return ResourceManager.GetString("Code_PlPgSql_IndentCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent declarations.
        /// </summary>
        public static string Code_PlPgSql_IndentDeclarations {
            get {
                return ResourceManager.GetString("Code_PlPgSql_IndentDeclarations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Add empty lines around &apos;loop&apos; statement.
        /// </summary>
        public static string Code_PlPgSql_Loop_AddEmptyLinesAround {
            get {
                return ResourceManager.GetString("Code_PlPgSql_Loop_AddEmptyLinesAround", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent expression.
        /// </summary>
        public static string Code_PlPgSql_Loop_IndentExpression {
            get {
                return ResourceManager.GetString("Code_PlPgSql_Loop_IndentExpression", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent columns.
        /// </summary>
        public static string CreateIndex_IncludeColumns_IndentColumns {
            get {
                return ResourceManager.GetString("CreateIndex_IncludeColumns_IndentColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent list.
        /// </summary>
        public static string CreateIndex_IncludeColumns_IndentList {
            get {
                return ResourceManager.GetString("CreateIndex_IncludeColumns_IndentList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Insert spaces within list braces.
        /// </summary>
        public static string CreateIndex_IncludeColumns_InsertSpacesWithinListBraces {
            get {
                return ResourceManager.GetString("CreateIndex_IncludeColumns_InsertSpacesWithinListBraces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Stack.
        /// </summary>
        public static string CreateIndex_IncludeColumns_Stack {
            get {
                return ResourceManager.GetString("CreateIndex_IncludeColumns_Stack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent &apos;ON&apos; clause index method.
        /// </summary>
        public static string CreateIndex_OnClause_IndentIndexMethod {
            get {
                return ResourceManager.GetString("CreateIndex_OnClause_IndentIndexMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent &apos;USING&apos; clause access method.
        /// </summary>
        public static string CreateTable_AccessMethod_IndentAccessMethod {
            get {
                return ResourceManager.GetString("CreateTable_AccessMethod_IndentAccessMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent list.
        /// </summary>
        public static string CreateTable_Inherits_IndentList {
            get {
                return ResourceManager.GetString("CreateTable_Inherits_IndentList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent parent tables.
        /// </summary>
        public static string CreateTable_Inherits_IndentParentTables {
            get {
                return ResourceManager.GetString("CreateTable_Inherits_IndentParentTables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Insert spaces within list braces.
        /// </summary>
        public static string CreateTable_Inherits_InsertSpacesWithinTablesListBraces {
            get {
                return ResourceManager.GetString("CreateTable_Inherits_InsertSpacesWithinTablesListBraces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Stack.
        /// </summary>
        public static string CreateTable_Inherits_Stack {
            get {
                return ResourceManager.GetString("CreateTable_Inherits_Stack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent &apos;ON COMMIT&apos; action.
        /// </summary>
        public static string CreateTable_OnCommit_IndentCommitAction {
            get {
                return ResourceManager.GetString("CreateTable_OnCommit_IndentCommitAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent list.
        /// </summary>
        public static string CreateTable_Partition_IndentList {
            get {
                return ResourceManager.GetString("CreateTable_Partition_IndentList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent partitions.
        /// </summary>
        public static string CreateTable_Partition_IndentPartitions {
            get {
                return ResourceManager.GetString("CreateTable_Partition_IndentPartitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Insert spaces within list braces.
        /// </summary>
        public static string CreateTable_Partition_InsertSpacesWithinPartitionsListBraces {
            get {
                return ResourceManager.GetString("CreateTable_Partition_InsertSpacesWithinPartitionsListBraces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Stack.
        /// </summary>
        public static string CreateTable_Partition_Stack {
            get {
                return ResourceManager.GetString("CreateTable_Partition_Stack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent &apos;WITH&apos; clause.
        /// </summary>
        public static string CreateTable_StorageParameters_IndentClause {
            get {
                return ResourceManager.GetString("CreateTable_StorageParameters_IndentClause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent parameters.
        /// </summary>
        public static string CreateTable_StorageParameters_IndentParameters {
            get {
                return ResourceManager.GetString("CreateTable_StorageParameters_IndentParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent list.
        /// </summary>
        public static string CreateTable_StorageParameters_IndentParametersList {
            get {
                return ResourceManager.GetString("CreateTable_StorageParameters_IndentParametersList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Insert spaces within list braces.
        /// </summary>
        public static string CreateTable_StorageParameters_InsertSpacesWithinParametersListBraces {
            get {
                return ResourceManager.GetString("CreateTable_StorageParameters_InsertSpacesWithinParametersListBraces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Line break before &apos;WITH&apos; clause.
        /// </summary>
        public static string CreateTable_StorageParameters_LineBreakBeforeClause {
            get {
                return ResourceManager.GetString("CreateTable_StorageParameters_LineBreakBeforeClause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Stack.
        /// </summary>
        public static string CreateTable_StorageParameters_Stack {
            get {
                return ResourceManager.GetString("CreateTable_StorageParameters_Stack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent &apos;TABLESPACE&apos; clause tablespace name.
        /// </summary>
        public static string CreateTable_Tablespace_IndentTablespace {
            get {
                return ResourceManager.GetString("CreateTable_Tablespace_IndentTablespace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на CTE.
        /// </summary>
        public static string CteFormatGroup {
            get {
                return ResourceManager.GetString("CteFormatGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Line break before &apos;FROM&apos; clause.
        /// </summary>
        public static string Delete_LineBreakBeforeMainTable {
            get {
                return ResourceManager.GetString("Delete_LineBreakBeforeMainTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Exception handlers.
        /// </summary>
        public static string ExceptionHandlers {
            get {
                return ResourceManager.GetString("ExceptionHandlers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на For query.
        /// </summary>
        public static string ForQuery {
            get {
                return ResourceManager.GetString("ForQuery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Include columns.
        /// </summary>
        public static string IncludeColumnsGroup {
            get {
                return ResourceManager.GetString("IncludeColumnsGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Code.
        /// </summary>
        public static string IndentCode {
            get {
                return ResourceManager.GetString("IndentCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent &apos;RETURNING&apos; clause columns.
        /// </summary>
        public static string IndentReturningColumns {
            get {
                return ResourceManager.GetString("IndentReturningColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на PL/pgSQL code.
        /// </summary>
        public static string PlPgSqlCodeGroup {
            get {
                return ResourceManager.GetString("PlPgSqlCodeGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Line break before &apos;RoutineBody&apos; context.
        /// </summary>
        public static string ProcedureFunction_Body_LineBreakBeforeRoutineBody {
            get {
                return ResourceManager.GetString("ProcedureFunction_Body_LineBreakBeforeRoutineBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent &apos;With&apos; clause attribute identifiers.
        /// </summary>
        public static string Routine_Attribute_IndentAttributes {
            get {
                return ResourceManager.GetString("Routine_Attribute_IndentAttributes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Line break before &apos;With&apos; clause.
        /// </summary>
        public static string Routine_Attribute_LineBreakBefore {
            get {
                return ResourceManager.GetString("Routine_Attribute_LineBreakBefore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Stack.
        /// </summary>
        public static string StackUsingList {
            get {
                return ResourceManager.GetString("StackUsingList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на WITH.
        /// </summary>
        public static string StorageParameters {
            get {
                return ResourceManager.GetString("StorageParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent &apos;EXECUTE PROCEDURE&apos; function call.
        /// </summary>
        public static string Trigger_Execute_IndentRoutine {
            get {
                return ResourceManager.GetString("Trigger_Execute_IndentRoutine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent &apos;FROM&apos; clause referenced table.
        /// </summary>
        public static string Trigger_From_IndentReferencedTable {
            get {
                return ResourceManager.GetString("Trigger_From_IndentReferencedTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent &apos;REFERENCING&apos; clause transitions.
        /// </summary>
        public static string Trigger_Referencing_IndentTransitions {
            get {
                return ResourceManager.GetString("Trigger_Referencing_IndentTransitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Stack.
        /// </summary>
        public static string Trigger_Referencing_StackTransitions {
            get {
                return ResourceManager.GetString("Trigger_Referencing_StackTransitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent &apos;WHEN&apos; clause condition.
        /// </summary>
        public static string Trigger_When_IndentWhenCondition {
            get {
                return ResourceManager.GetString("Trigger_When_IndentWhenCondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Use the same formatting as for &apos;FROM&apos; clause.
        /// </summary>
        public static string UseSameFormattingAsFromInSelect {
            get {
                return ResourceManager.GetString("UseSameFormattingAsFromInSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent &apos;WITH&apos; clause.
        /// </summary>
        public static string View_ViewOptions_IndentClause {
            get {
                return ResourceManager.GetString("View_ViewOptions_IndentClause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent view options.
        /// </summary>
        public static string View_ViewOptions_IndentOptions {
            get {
                return ResourceManager.GetString("View_ViewOptions_IndentOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Indent list.
        /// </summary>
        public static string View_ViewOptions_IndentOptionsList {
            get {
                return ResourceManager.GetString("View_ViewOptions_IndentOptionsList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Insert spaces within list braces.
        /// </summary>
        public static string View_ViewOptions_InsertSpacesWithinOptionsListBraces {
            get {
                return ResourceManager.GetString("View_ViewOptions_InsertSpacesWithinOptionsListBraces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Line break before &apos;WITH&apos; clause.
        /// </summary>
        public static string View_ViewOptions_LineBreakBeforeClause {
            get {
                return ResourceManager.GetString("View_ViewOptions_LineBreakBeforeClause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Stack.
        /// </summary>
        public static string View_ViewOptions_Stack {
            get {
                return ResourceManager.GetString("View_ViewOptions_Stack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на View options.
        /// </summary>
        public static string ViewOptions {
            get {
                return ResourceManager.GetString("ViewOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Wrap after &apos;OR&apos;.
        /// </summary>
        public static string WrapAfterOr {
            get {
                return ResourceManager.GetString("WrapAfterOr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Wrap before &apos;OR&apos;.
        /// </summary>
        public static string WrapBeforeOr {
            get {
                return ResourceManager.GetString("WrapBeforeOr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Wrap by right margin.
        /// </summary>
        public static string WrapByRightMargin {
            get {
                return ResourceManager.GetString("WrapByRightMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Wrap exceptions.
        /// </summary>
        public static string WrapExceptions {
            get {
                return ResourceManager.GetString("WrapExceptions", resourceCulture);
            }
        }
    }
}
