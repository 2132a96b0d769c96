/*
 * A display-name attribute that takes its text from one shared search result provider when one is
 * set, and otherwise from the resource lookup of its base attribute.
 */
using System;
using System.Windows.Forms;
using Devart.DbForge;
using Devart.DbForge.SqlSearch;
using Devart.Shell.Common.Utils;

namespace App.Search
{
    internal class ProviderDisplayNameAttribute : ResourceDisplayNameAttribute
    {
        internal ProviderDisplayNameAttribute(Type resourceFinder, string resourceName)
          : base(resourceFinder, resourceName)
        {
        }

        public override string DisplayName
        {
            get
            {
                if (displayNameProvider != null)
                    return displayNameProvider.GetPropertyDisplayName(ResourceName);

                return base.DisplayName;
            }
        }

        /// <summary>
        /// There is one provider for all instances, so setting it changes the name every attribute
        /// of this type reports, and null restores the resource lookup.
        /// </summary>
        static private ISearchResultItemProvider displayNameProvider;

        public static void SetDisplayNameProvider(ISearchResultItemProvider provider)
        {
            displayNameProvider = provider;
        }
    }
}
