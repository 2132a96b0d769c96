using System;
using System.IO;

namespace Devart.DbForge.SqlComplete
{
    /// <summary>Snippets of a provider in a folder of its name under the user's application data.</summary>
    public abstract class SnippetLocationProvider : ISnippetLocationProvider
    {
        public abstract Guid ProviderId { get; }

        protected virtual string ProviderName => ProviderId.ToString();

        public string GetSnippetsFolder()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Devart", "Snippets", ProviderName);
        }
    }
}
