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
    public class PgSqlCompareSR {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PgSqlCompareSR() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Devart.DbForge.Resources.PostgreSql.Text.Resx.PgSqlCompareSR", typeof(PgSqlCompareSR).Assembly);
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
        ///   Ищет локализованную строку, похожую на Disable PostgreSQL rules.
        /// </summary>
        public static string ActionPlanDisableRules {
            get {
                return ResourceManager.GetString("ActionPlanDisableRules", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Disable PostgreSQL rules for {0}.
        /// </summary>
        public static string ActionPlanDisableRulesFor {
            get {
                return ResourceManager.GetString("ActionPlanDisableRulesFor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Enable PostgreSQL rules.
        /// </summary>
        public static string ActionPlanEnableRules {
            get {
                return ResourceManager.GetString("ActionPlanEnableRules", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Enable PostgreSQL rules for {0}.
        /// </summary>
        public static string ActionPlanEnableRulesFor {
            get {
                return ResourceManager.GetString("ActionPlanEnableRulesFor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на DbForgePostgreSqlEntComparer.exe /SOURCETYPE:DATABASE /SOURCE:&quot;HOST=(local);DATABASE=Test_DB;USER=USER;PASSWORD=Pa$$word&quot; /TARGETTYPE:DATABASE /TARGET:&quot;HOST=(local);DATABASE=Test_DB2;USER=USER;PASSWORD=Pa$$word&quot; /MAPPING:SelectedOnly /MAPPINGS:&quot;public=public&quot; /EXPORT:&quot;C:\My Documents\Comparison.htm&quot; /EXPORTFORMAT:HTML /EXPORTMODE:Different /AUTOCLOSE /LOGFILE:&quot;C:\Logs\Log.txt&quot;.
        /// </summary>
        public static string CmdLineDataCompareExamples {
            get {
                return ResourceManager.GetString("CmdLineDataCompareExamples", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Connection string.
        /// </summary>
        public static string CmdLineDescSource1 {
            get {
                return ResourceManager.GetString("CmdLineDescSource1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Host.
        /// </summary>
        public static string CmdLineHost {
            get {
                return ResourceManager.GetString("CmdLineHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Port.
        /// </summary>
        public static string CmdLinePort {
            get {
                return ResourceManager.GetString("CmdLinePort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ignore blob columns.
        /// </summary>
        public static string DataComparisonOption_IgnoreBlobColumns {
            get {
                return ResourceManager.GetString("DataComparisonOption_IgnoreBlobColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ignore serial columns.
        /// </summary>
        public static string DataComparisonOption_IgnoreSerialColumns {
            get {
                return ResourceManager.GetString("DataComparisonOption_IgnoreSerialColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Include views in the comparison.
        /// </summary>
        public static string DataComparisonOptionDesc_CompareViews {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_CompareViews", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Exclude BLOB columns from data comparison..
        /// </summary>
        public static string DataComparisonOptionDesc_IgnoreBlobColumns {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_IgnoreBlobColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Equate string values ignoring case differences.
        /// </summary>
        public static string DataComparisonOptionDesc_IgnoreCase {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_IgnoreCase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Equate string values ignoring EOL markers .
        /// </summary>
        public static string DataComparisonOptionDesc_IgnoreEndOfLine {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_IgnoreEndOfLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Equate string values ignoring leading spaces.
        /// </summary>
        public static string DataComparisonOptionDesc_IgnoreLeadingSpaces {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_IgnoreLeadingSpaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Exclude SERIAL columns from data comparison..
        /// </summary>
        public static string DataComparisonOptionDesc_IgnoreSerialColumns {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_IgnoreSerialColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Disregard time part in Timestamp values..
        /// </summary>
        public static string DataComparisonOptionDesc_IgnoreTime {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_IgnoreTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Equate string values ignoring trailing spaces.
        /// </summary>
        public static string DataComparisonOptionDesc_IgnoreTrailingSpaces {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_IgnoreTrailingSpaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Empty strings and nulls will be treated as equal.
        /// </summary>
        public static string DataComparisonOptionDesc_IsEmptyStringEqualsNull {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_IsEmptyStringEqualsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Equate empty strings and Null values..
        /// </summary>
        public static string DataComparisonOptionDesc_MappingIgnoreSpaces {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_MappingIgnoreSpaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Round float type columns before comparison.
        /// </summary>
        public static string DataComparisonOptionDesc_RoundFloatTypes {
            get {
                return ResourceManager.GetString("DataComparisonOptionDesc_RoundFloatTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Detect from timestamp/version columns.
        /// </summary>
        public static string DataSynchronizationOptionDesc_CheckConcurrencyUpdates {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionDesc_CheckConcurrencyUpdates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Disable PostgreSQL rules of the tables.
        /// </summary>
        public static string DataSynchronizationOptionDesc_DisableRules {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionDesc_DisableRules", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Drop check constraints.
        /// </summary>
        public static string DataSynchronizationOptionDesc_DropCheckConstraints {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionDesc_DropCheckConstraints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Disable rules of the target tables.
        /// </summary>
        public static string DataSynchronizationOptions_DisableRules {
            get {
                return ResourceManager.GetString("DataSynchronizationOptions_DisableRules", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Copies all objects using COPY, TRUNCATE and CREATE INDEX commands..
        /// </summary>
        public static string DataSynchronizationOptionsDesc_BulkInsert {
            get {
                return ResourceManager.GetString("DataSynchronizationOptionsDesc_BulkInsert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на .
        /// </summary>
        public static string DataSynchronizationOutputPage_Description {
            get {
                return ResourceManager.GetString("DataSynchronizationOutputPage_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на DbForge PostgreSQL Metadata Provider @{0} for Visual Studio.
        /// </summary>
        public static string MetadataProviderNameFormat {
            get {
                return ResourceManager.GetString("MetadataProviderNameFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на The following PostgreSQL rules will be disabled at the target:.
        /// </summary>
        public static string ScriptDisablingRules {
            get {
                return ResourceManager.GetString("ScriptDisablingRules", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на The following PostgreSQL rules will be enabled at the target:.
        /// </summary>
        public static string ScriptEnablingRules {
            get {
                return ResourceManager.GetString("ScriptEnablingRules", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Back up database before synchronization..
        /// </summary>
        public static string Synchronization_CategoryBackupDescription {
            get {
                return ResourceManager.GetString("Synchronization_CategoryBackupDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Backup options.
        /// </summary>
        public static string Synchronization_CategoryBackupOptions {
            get {
                return ResourceManager.GetString("Synchronization_CategoryBackupOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Commit/rollback synchronization transaction on the last step..
        /// </summary>
        public static string Synchronization_CategoryTransactionsDescription {
            get {
                return ResourceManager.GetString("Synchronization_CategoryTransactionsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Transactions.
        /// </summary>
        public static string Synchronization_CategoryTransactionsOptions {
            get {
                return ResourceManager.GetString("Synchronization_CategoryTransactionsOptions", resourceCulture);
            }
        }
    }
}
