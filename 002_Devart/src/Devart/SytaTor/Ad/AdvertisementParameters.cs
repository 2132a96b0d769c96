/*
 * Resolves the URL of the advertisement configuration. It starts from the product's AdConfig
 * string and lets an "adConfig" app setting override it. It reads the executable's configuration
 * only when there is no entry assembly, and then the configuration beside the product's assembly,
 * so the last setting found wins. A failure while reading is traced and keeps the value found so
 * far.
 */
using System;
using System.Text;
using System.Configuration;
using System.Reflection;

using Devart.Shell;
using Devart.Shell.Common;

namespace Devart.SytaTor.Ad
{
    class AdvertisementParameters
    {
        public AdvertisementParameters(IProductInfo product)
        {
            ConfigUrl = product.GetString(ProductInfoString.AdConfig);

            try
            {
                if (Assembly.GetEntryAssembly() == null)
                {
                    InitFromConfiguration(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None));
                }

                InitFromConfiguration(ConfigurationManager.OpenExeConfiguration(product.GetType().Assembly.Location));
            }
            catch (Exception ex)
            {
                Tracer.WriteException(ex);
            }
        }

        public string ConfigUrl { get; private set; }
        
        private void InitFromConfiguration(Configuration configuration)
        {
            if (configuration.AppSettings == null)
                return;

            if (configuration.AppSettings.Settings["adConfig"] != null)
            {
                ConfigUrl = configuration.AppSettings.Settings["adConfig"].Value;
            }
        }
    }
}
