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
    public class PgSqlDataGeneratorSR {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PgSqlDataGeneratorSR() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Devart.DbForge.Resources.PostgreSql.Text.Resx.PgSqlDataGeneratorSR", typeof(PgSqlDataGeneratorSR).Assembly);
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
        ///   Ищет локализованную строку, похожую на (Composite).
        /// </summary>
        public static string GeneratorCompositeData {
            get {
                return ResourceManager.GetString("GeneratorCompositeData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Generates big serial int values with the specified range..
        /// </summary>
        public static string GeneratorDescriptionBigSerial {
            get {
                return ResourceManager.GetString("GeneratorDescriptionBigSerial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Allows you to generate data for composite data type..
        /// </summary>
        public static string GeneratorDescriptionCompositeData {
            get {
                return ResourceManager.GetString("GeneratorDescriptionCompositeData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Generates double values with the specified range.
        /// </summary>
        public static string GeneratorDescriptionDouble {
            get {
                return ResourceManager.GetString("GeneratorDescriptionDouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Generates strings by scanning the specified enum..
        /// </summary>
        public static string GeneratorDescriptionEnum {
            get {
                return ResourceManager.GetString("GeneratorDescriptionEnum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Creates a random Geometry object of the specified sfct..
        /// </summary>
        public static string GeneratorDescriptionGeometry {
            get {
                return ResourceManager.GetString("GeneratorDescriptionGeometry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Generates money values with the specified range..
        /// </summary>
        public static string GeneratorDescriptionMoney {
            get {
                return ResourceManager.GetString("GeneratorDescriptionMoney", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Generates sequential int values. This generator works with the serial columns of the PostgreSQL database server..
        /// </summary>
        public static string GeneratorDescriptionSerial {
            get {
                return ResourceManager.GetString("GeneratorDescriptionSerial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Generates small serial int values with the specified range..
        /// </summary>
        public static string GeneratorDescriptionSmallSerial {
            get {
                return ResourceManager.GetString("GeneratorDescriptionSmallSerial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Geometry.
        /// </summary>
        public static string GeneratorGeometry {
            get {
                return ResourceManager.GetString("GeneratorGeometry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Big Serial.
        /// </summary>
        public static string GeneratorNameBigSerial {
            get {
                return ResourceManager.GetString("GeneratorNameBigSerial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Double.
        /// </summary>
        public static string GeneratorNameDouble {
            get {
                return ResourceManager.GetString("GeneratorNameDouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Enum.
        /// </summary>
        public static string GeneratorNameEnum {
            get {
                return ResourceManager.GetString("GeneratorNameEnum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Money.
        /// </summary>
        public static string GeneratorNameMoney {
            get {
                return ResourceManager.GetString("GeneratorNameMoney", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Serial.
        /// </summary>
        public static string GeneratorNameSerial {
            get {
                return ResourceManager.GetString("GeneratorNameSerial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Small Serial.
        /// </summary>
        public static string GeneratorNameSmallSerial {
            get {
                return ResourceManager.GetString("GeneratorNameSmallSerial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Devart dbForge PostgreSQL SQL Query.
        /// </summary>
        public static string SqlQueryWelcomeMessage {
            get {
                return ResourceManager.GetString("SqlQueryWelcomeMessage", resourceCulture);
            }
        }
    }
}
