using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Devart.Shell;
using DevExpress.Utils.Svg;
using Newtonsoft.Json;

namespace ProductCatalogs
{
    /// <summary>
    /// Represents a catalog of product information loaded from a JSON file.
    /// </summary>
    internal class ProductCatalog
    {
        /// <summary>
        /// Provides product identity from JSON fields. Only the members needed for licensing return
        /// data; the build type is always Release, and the icon and images are always null.
        /// </summary>
        class ProductRecord : IProductInfo
        {
            Version version;

            public string Name { get; set; }

            public string SiteCode { get; set; }

            public string Version { get; set; }

            public string Edition { get; set; }

            #region IProductInfo Members

            public BuildType BuildType => BuildType.Release;

            public Icon Icon => null;

            /// <summary>
            /// Parses the Version string once and caches the result. Returns null while the string
            /// is null or empty. A malformed string makes the Version constructor throw on every
            /// read, because nothing is cached then.
            /// </summary>
            Version IProductInfo.Version
            {
                get
                {
                    if (version == null && !string.IsNullOrEmpty(Version))
                        version = new Version(Version);

                    return version;
                }
            }

            /// <summary>
            /// Unknown keys return an empty string rather than null. Both ConfigFolderName and
            /// ProductName map to Name, so renaming a product also moves its config folder.
            /// </summary>
            public string GetString(string type)
            {
                switch (type)
                {
                    case "CompanyName":
                        return "Contoso";
                    case "ConfigFolderName":
                        return Name;
                    case "ProductName":
                        return Name;
                    case "SiteCode":
                        return SiteCode;
                    case "ProductEditionSite":
                        return Edition;
                    default:
                        return string.Empty;
                }
            }

            public Image GetImage(ProductImage imageType)
            {
                return null;
            }

            public Image GetImage(ProductImage imageType, double dpiX, double dpiY)
            {
                return null;
            }

            public SvgImage GetLogo()
            {
                return null;
            }
            #endregion
        }

        IEnumerable<IProductInfo> products;

        protected ProductCatalog()
        {

        }

        #region Properties

        public IEnumerable<IProductInfo> GetProducts()
        {
            return products;
        }

        void SetProducts(IEnumerable<IProductInfo> value)
        {
            products = value;
        }

        #endregion Properties

        #region Serialization/Deserialization ProductCatalog

        /// <summary>
        /// Creates and initializes a new instance of ProductCatalog from the data stored in the specified file.
        /// </summary>
        /// <param name="xmlFile">A file that contains the serialized product records.</param>
        /// <returns>Created and initialized ProductCatalog object, or null if the file could not be read.</returns>
        public static ProductCatalog LoadFromFile(string xmlFile)
        {
            // On any failure, whether the file is missing, the JSON is invalid or the read throws,
            // the exception is swallowed and the caller gets null. Callers must check for null
            // instead of catching.
            ProductCatalog serializer = new ProductCatalog();
            Exception exception = null;
            try
            {
                // A JSON literal null deserializes to a null list without throwing. In that case
                // GetProducts returns null, not an empty sequence.
                var products = JsonConvert.DeserializeObject<List<ProductRecord>>(File.ReadAllText(xmlFile));

                serializer.SetProducts(products);
            }
            catch (Exception ex)
            {
                exception = ex;
            }

            if (exception != null)
                return null;

            return serializer;
        }

        #endregion Serialization/Deserialization ProductCatalog
    }
}
